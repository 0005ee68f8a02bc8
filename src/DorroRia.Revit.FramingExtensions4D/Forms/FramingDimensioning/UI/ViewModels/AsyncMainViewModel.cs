namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsible panel window that stays open beside the model.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
