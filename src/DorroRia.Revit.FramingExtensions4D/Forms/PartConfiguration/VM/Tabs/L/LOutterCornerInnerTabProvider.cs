using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

using System.Text;
using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// L-corner outer-inner tab, stem "LConnectionTree_Tab1".
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public LOutterCornerInnerTabProvider() : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            // Must follow the image field assignments.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
