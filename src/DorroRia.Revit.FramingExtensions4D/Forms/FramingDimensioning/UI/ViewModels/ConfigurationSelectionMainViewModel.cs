using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the window that selects a dimensioning configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
