/*
 * Hosts an AsyncMainViewModel in a window that can shrink to a fixed 59-unit strip and widen
 * again. After the first real resize the window records its width, fixes it and lets only its
 * height follow the content. The template's collapse button then switches between that width and
 * the strip, swapping its arrow icon and clearing or restoring the title. SetStartAsCollapsed may
 * be called before the window is shown, and a flag makes the first recorded resize apply the
 * collapse again. When the native window is created, DWM is asked for square corners and the
 * minimize and maximize buttons are hidden.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

using DorroRia.Wpf.Preload;
using DorroRia.Wpf.Styles.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        // Dwm attribute for corner rounding  
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            /// <summary>
            /// This is the value passed to DWM by SetWindowSharpCorners.
            /// </summary>
            DWMWCP_DONOTROUND = 1,  // Don't round corners  
            DWMWCP_ROUND = 2,       // Rounded corners  
            DWMWCP_ROUNDSMALL = 3   // Small rounded corners  
        }

        // Constants  
        private const int DWMWA_WINDOW_CORNER_PREFERENCE = 33;
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        /// <summary>
        /// Zero means the expanded width has not been recorded yet, and OnWindowSizeChanged relies
        /// on that.
        /// </summary>
        private double _widthOnStart;
        private double _widthCollapsed = 59;
        private bool _startCollapsed;
        private string _title = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="CollapsableAsyncMainView" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // This may be null; then the title shown at the first collapse is kept. It is written
            // back to Title each time the window expands.
            _title = title;

            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // Get native window handle  
            IntPtr hwnd = new WindowInteropHelper(this).Handle;

            // Set sharp corners  
            this.SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            // The enum is int-backed, so sizeof(int) is the matching size of the data.
            DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            DwmSetWindowAttribute(hwnd, DWMWA_WINDOW_CORNER_PREFERENCE, ref preference, sizeof(int));
        }

        /// <summary>
        /// The close button sits inside the window template, so its TemplatedParent is this window.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newSize = e.NewSize;
            var oldSize = e.PreviousSize;

            // The first layout pass grows from width 0 and is skipped. For example, 0→400 is
            // ignored, while a later 400→420 records 420 as the expanded width.
            if (_widthOnStart == 0 && oldSize.Width != 0)
            {
                _widthOnStart = newSize.Width;
                // The width is pinned from here on, so only the height keeps sizing to the
                // content.
                SizeToContent = SizeToContent.Height;
                Width = newSize.Width;

                // SetStartAsCollapsed already set the width to 59, but the recording above widened
                // it again, so the collapse is applied once more and the flag is cleared.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // If the template has no part with this name, the window simply has no collapse
            // toggle.
            var button = GetTemplateChild("btnCollapse");
            if (button != null)
            {
                ((Button)button).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var button = GetTemplateChild("btnCollapse");
            // The button can still be null here if the template is not applied yet, and then only
            // the width changes.
            Width = _widthCollapsed;
            if (button != null)
            {
                (((Button)button).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // A tolerance of 1 unit is used, so a width of 59.4 still counts as collapsed.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Expanding goes back to the width recorded on the first real resize.
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                this.Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                // This keeps the title from the constructor, or else the title seen at the first
                // collapse.
                _title = _title ?? Title;
                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corner handler runs before the
            // buttons are hidden.
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
