using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    /// <summary>
    /// Special layout tab. It shares the outer sheathing layout pictures, stem
    /// "Sheathing_LayoutTree_Tab2".
    /// </summary>
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {

        public SplitSettingsTabProvider()
        {
            this.TAG = "SplitSettingsTab";
            // "Special Layout" is the fallback text passed with the localization key.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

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
