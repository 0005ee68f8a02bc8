using System.ComponentModel;
using System.Windows;

using DorroRia.Common.UI.ViewInitialization;
using DorroRia.Common.UI.ViewInitialization.ViewInitiliazers;

using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="viewInitializer">The view initializer.</param>
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // This unsubscribes first so that the view model's CloseView call below does not
            // re-enter this handler.
            this.Closing -= ViewClosing;
            (this.DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (this.DataContext as ConfigurationSettingsMainViewModel).CloseView(false);
            this.DialogResult = false;
            // Clearing DataContext detaches the bindings from the view model once the window
            // closes.
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // This unsubscribes before Close() so the cancel path in ViewClosing does not
            // overwrite the result set below.
            this.Closing -= ViewClosing;
            (this.DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
