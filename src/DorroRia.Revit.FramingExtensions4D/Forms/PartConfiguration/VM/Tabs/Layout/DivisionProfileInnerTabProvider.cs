using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Inner division-profile tab. It shares its TAG and pictures with its outer counterpart,
    /// except for the stem suffix.
    /// </summary>
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public DivisionProfileInnerTabProvider()
        {
            this.TAG = "DivisionProfileTab";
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
