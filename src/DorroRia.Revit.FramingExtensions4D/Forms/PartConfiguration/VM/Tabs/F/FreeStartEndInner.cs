using Ac.Mui;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Inner start-end connection tab, stem "EndConnectionTree_Tab1".
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {

        public FreeStartEndInner() : base()
        {
            this.TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";


            // Must follow the image field assignments.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
