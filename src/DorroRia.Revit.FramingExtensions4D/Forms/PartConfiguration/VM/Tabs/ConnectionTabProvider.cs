using Ac.Mui;

using System.Text;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// T connection tab. IsModification is stored here, and nothing in this class reads it.
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public ConnectionTabProvider() : base()
        {
            // This TAG is shared with the L and V corner tabs, so it does not identify the tab
            // class.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");


            BaseImagePath = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

            // Runs after the image fields are set, because the paths are built from them.
            SetDefaultImages();
        }

        

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
