using System;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning windows' view models. The view listens to Close and ends the
    /// dialog with the given result.
    /// </summary>
    public abstract class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        /// <summary>
        /// Asks the view to close with this dialog result.
        /// </summary>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
