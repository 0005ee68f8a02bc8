using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// V-corner inner-outer tab. It uses the stem "LConnectionTree_Tab4" in the V folder.
    /// </summary>
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VInnerCornerOuterTab() : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            // Must follow the image field assignments.
            SetDefaultImages();
        }
    }
}
