/*
 * Constructs and discards one instance of several types and makes one telemetry call, so the
 * runtime loads those types and runs their static setup up front.
 */
namespace DorroRia.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// Call in constructor of main window.
        /// </summary>

        public static void Load()
        {
            // Each object is dropped at once; only creating it matters.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // The returned event is ignored.
            DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
