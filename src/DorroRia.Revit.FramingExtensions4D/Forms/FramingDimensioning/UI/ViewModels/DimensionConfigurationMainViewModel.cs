using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once, when the window has loaded. This model holds no configuration of its own
        /// yet, so there is nothing to read.
        /// </summary>
        public void Load()
        {
        }
    }
}
