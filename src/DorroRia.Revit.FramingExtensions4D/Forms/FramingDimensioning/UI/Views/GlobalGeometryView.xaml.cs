using System.Windows.Controls;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryView" /> class.
        /// </summary>
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
