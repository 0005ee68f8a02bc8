using DorroRia.CommonControls.UI.TreeConfiguration.Classes;
using DorroRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Fluent builder for a plain add/remove tab that has no hover pictures. Each setter returns
    /// the same builder, so calls can be chained before Build.
    /// </summary>
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Never set by any builder method, so built tabs always get false.
        /// </summary>
        private bool _tabOutterImageVisible;
        /// <summary>
        /// Default inner picture, used when SetTabInnerImage is not called.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// Never set by any builder method, so built tabs get null.
        /// </summary>
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;
        /// <summary>
        /// Starts with all fields unset except the default inner image.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew() { return new AddRemoveConfigurationTabBuilder(); }
        public AddRemoveConfigurationTabBuilder SetTagName(string tagName) { _tagName = tagName; return this; }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName) { _displayName = displayName; return this; }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage) { _tabInnerImage = tabInnerImage; return this; }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new tab from the current field values. Unset actions and data are
        /// passed on as null.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build() => 
            new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName, 
                DisplayName = _displayName, 
                TabInnerImage = _tabInnerImage, 
                TabOutterImageVisible = _tabOutterImageVisible, 
                GroupBoxDisplayName = _groupBoxDisplayName, 
                Data = _dataContext
        };
    }
}
