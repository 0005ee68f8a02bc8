using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// V-corner outer-outer tab. It uses the stem "LConnectionTree_Tab3" in the V folder.
    /// </summary>
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VOuterCornerOuterTab() : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            // Must follow the image field assignments.
            SetDefaultImages();
        }
    }
}
