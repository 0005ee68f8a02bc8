using DorroRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

using System.Text;

using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Exterior sheathing nailing tab. It has the same construction as the interior one but its own
    /// TAG. The pictures are shared under the stem "CNC_Nailing_Tab1".
    /// </summary>
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {

        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) : base()
        {
            this.TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";


            // Must follow the image field assignments.
            SetDefaultImages();
        }
        
        /// <summary>
        /// Takes the advanced settings but leaves the pictures unchanged.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }

    }
}
