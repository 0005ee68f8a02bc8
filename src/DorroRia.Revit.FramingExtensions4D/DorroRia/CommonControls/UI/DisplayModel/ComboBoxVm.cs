using System.Collections.ObjectModel;
using DorroRia.Common.Model;

namespace DorroRia.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// View model of a combobox: the entries it offers and the value currently chosen.
    /// </summary>
    public class ComboBoxVm<T> : ModelBase
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;
        private T _currentItem;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        /// <summary>
        /// Subclasses may keep the value elsewhere, for example in the model they edit.
        /// </summary>
        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }
    }
}
