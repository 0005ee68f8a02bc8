using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupingView" /> class.
        /// </summary>
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
