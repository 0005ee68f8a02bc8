using DorroRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Interior sheathing nailing tab. Its caption and group box caption come from the localization
    /// keys passed in, with the given defaults used as fallback text.
    /// </summary>
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) : base()
        {
            this.TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must follow the image field assignments. The pictures are the same as the other
            // nailing tabs.
            SetDefaultImages();
        }

        /// <summary>
        /// Takes the advanced settings but leaves the pictures unchanged.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
