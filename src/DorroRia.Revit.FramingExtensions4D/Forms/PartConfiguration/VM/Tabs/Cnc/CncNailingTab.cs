using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Sheathing CNC nailing tab. The caption and the group box caption use the same key.
    /// </summary>
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {

        public CncNailingTab() : base()
        {
            this.TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";


            // Must follow the image field assignments.
            SetDefaultImages();
        }

    }
}
