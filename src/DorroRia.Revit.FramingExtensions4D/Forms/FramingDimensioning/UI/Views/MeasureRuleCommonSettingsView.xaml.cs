using System.Windows.Controls;

using GongSolutions.Wpf.DragDrop;

namespace DorroRia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureRuleCommonSettingsView" /> class.
        /// </summary>
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // OrderedMeasureDetails is both the drag source and the drop target, which allows its
            // items to be reordered within the same list.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
