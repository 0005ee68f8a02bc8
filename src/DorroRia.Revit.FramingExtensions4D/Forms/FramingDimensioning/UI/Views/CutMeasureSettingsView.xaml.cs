using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CutMeasureSettingsView" /> class.
        /// </summary>
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
