using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureDetailsView" /> class.
        /// </summary>
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
