using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimensioning configuration settings window.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
