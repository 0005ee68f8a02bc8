using System.Collections.ObjectModel;

namespace DorroRia.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection used by the settings trees.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
