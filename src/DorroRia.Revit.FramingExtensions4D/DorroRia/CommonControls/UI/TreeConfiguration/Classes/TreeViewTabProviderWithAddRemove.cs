using System.Windows.Input;
using System.Xml.Serialization;
using DorroRia.Wpf.Extensions.Base;
using DorroRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DorroRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab with a 2D (inner) and 3D (outer) picture and commands that ask the owner to add a
    /// tab or remove this one. The owner's actions are held weakly.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private ICommand _addTabCommand;
        private ICommand _removeTabCommand;

        /// <summary>
        /// Null actions make the matching command do nothing.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : this(addTabAction, removeTabAction, null, null)
        {
        }

        /// <summary>
        /// Null can-add or can-remove functions let the matching command always run.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        /// <summary>
        /// Pack URI of the 2D picture.
        /// </summary>
        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                _tabInnerImage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Pack URI of the 3D picture.
        /// </summary>
        public string TabOutterImage
        {
            get => _tabOutterImage;
            set
            {
                _tabOutterImage = value;
                OnPropertyChanged();
            }
        }

        public bool TabOutterImageVisible { get; set; }

        public string GroupBoxDisplayName { get; set; }

        /// <summary>
        /// The settings the tab's page shows.
        /// </summary>
        [XmlIgnore]
        public object Data { get; set; }

        /// <summary>
        /// Runs the add action with this tab.
        /// </summary>
        [XmlIgnore]
        public ICommand AddTabCommand => _addTabCommand ??= new RelayCommandWithRS(
            param => _addTabAction?.Execute(this), param => _canAddTab == null || _canAddTab.Execute());

        /// <summary>
        /// Runs the remove action with this tab.
        /// </summary>
        [XmlIgnore]
        public ICommand RemoveTabCommand => _removeTabCommand ??= new RelayCommandWithRS(
            param => _removeTabAction?.Execute(this), param => _canRemoveTab == null || _canRemoveTab.Execute());
    }
}
