using System.Windows;

namespace DorroRia.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its components are created and before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
