using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementNearDetailsView" /> class.
        /// </summary>
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
