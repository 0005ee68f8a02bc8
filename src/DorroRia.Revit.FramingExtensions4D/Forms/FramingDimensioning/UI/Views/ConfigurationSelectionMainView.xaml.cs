using System.ComponentModel;
using System.Windows;

using DorroRia.Common.UI.ViewInitialization;
using DorroRia.Common.UI.ViewInitialization.ViewInitiliazers;

using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

using DorroRia.Wpf.Preload;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="viewInitializer">The view initializer.</param>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            // Preloader.Load runs before InitializeComponent, and the initializer runs before
            // DataContext is set.
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            // The view listens for the view model's Close event. It unsubscribes either when the
            // window is closing or when CloseView runs.
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// This expects DataContext to be a ConfigurationSelectionMainViewModel, although the
        /// constructor accepts the base type.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            (this.DataContext as ViewModels.ConfigurationSelectionMainViewModel).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            (this.DataContext as ViewModels.ConfigurationSelectionMainViewModel).Close -= CloseView;
            // Setting DialogResult closes a window shown with ShowDialog. On a window shown any
            // other way it throws InvalidOperationException.
            DialogResult = result;
            Close();
        }
    }
}
