using DorroRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;
using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Builds the same TAG, caption and pictures as ElementIdNameConfigTab. Its refresh method
    /// takes AdvancedConfigVM instead of SheathingConfigurationVM.
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementNamingConfigTab() : base()
        {
            this.TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";


            // Must follow the image field assignments.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }


    }
}
