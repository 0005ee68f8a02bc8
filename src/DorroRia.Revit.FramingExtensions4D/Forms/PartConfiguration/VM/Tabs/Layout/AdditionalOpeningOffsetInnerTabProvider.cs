using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Inner sheathing opening-offset tab. It shows the inner layout pictures, stem "_Tab1".
    /// </summary>
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public AdditionalOpeningOffsetInnerTabProvider()
        {
            this.TAG = "AdditionalOpeningOffsetTab";
            // An empty string is passed as the fallback caption for this key.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";


            // Must follow the image field assignments.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        
    }
}
