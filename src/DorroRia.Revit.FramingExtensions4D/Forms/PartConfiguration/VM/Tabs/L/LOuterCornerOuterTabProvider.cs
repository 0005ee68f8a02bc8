using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// L-corner outer-outer tab, stem "LConnectionTree_Tab3".
    /// </summary>
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public LOuterCornerOuterTabProvider() : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            // Must follow the image field assignments.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
