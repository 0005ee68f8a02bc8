/*
 * A dialog over a DimensionConfigurationMainViewModel that loads the view model once the window is
 * loaded and can close in two ways. When the view model raises Close, CloseView detaches both
 * handlers, sets DialogResult and closes. When the window is closed any other way, ViewClosing
 * detaches them, tells the view model CloseView(false), sets a false result and drops the
 * DataContext.
 */
using System.ComponentModel;
using System.Windows;

using DorroRia.Common.UI.ViewInitialization;
using DorroRia.Common.UI.ViewInitialization.ViewInitiliazers;
using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

using DorroRia.Wpf.Preload;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="viewInitializer">The view initializer.</param>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            // The view model's Load is put off until the visual tree exists.
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;

        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Removing itself first means this cleanup runs at most once.
            this.Closing -= ViewClosing;
            (this.DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (this.DataContext as DimensionConfigurationMainViewModel).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // The Closing handler is removed first so that Close() does not run ViewClosing, which
            // would call the view model's CloseView(false) and set a false result.
            this.Closing -= ViewClosing;
            (this.DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Loaded can fire again, for example after reparenting, so unsubscribing keeps Load to
            // a single call.
            Loaded -= Load;
            (this.DataContext as DimensionConfigurationMainViewModel).Load();
        }
    }
}
