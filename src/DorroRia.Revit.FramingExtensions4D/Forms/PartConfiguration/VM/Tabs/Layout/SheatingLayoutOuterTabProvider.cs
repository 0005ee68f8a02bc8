using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Outer sheathing layout tab, stem "Sheathing_LayoutTree_Tab2".
    /// </summary>
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingLayoutOuterTabProvider()
        {
            this.TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";


            // Must follow the image field assignments.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        
    }
}
