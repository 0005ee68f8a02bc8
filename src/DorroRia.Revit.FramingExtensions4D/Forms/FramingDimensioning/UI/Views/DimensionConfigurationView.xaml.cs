using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationView" /> class.
        /// </summary>
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
