using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitDimensionsView" /> class.
        /// </summary>
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
