using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryMeasureSettingsView" /> class.
        /// </summary>
        public GlobalGeometryMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
