using System.Windows;

namespace DorroRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Window of a tree configuration. Its callers merge the tabs' template dictionaries into its
    /// resources.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
