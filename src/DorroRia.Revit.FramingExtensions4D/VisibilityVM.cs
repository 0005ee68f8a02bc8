using System.ComponentModel;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D;

/// <summary>
/// Represents the visibility settings for different views(2.5 purpose//future implemst)
/// </summary>
public class VisibilityVM : INotifyPropertyChanged   
{
    #region Values

    /// <summary>
    /// Is Include Precast ConcreateToConrea in exports?
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Defaults are front and side shown and back hidden, so the front starts locked as read only.
    /// </summary>
    bool _back = false;
    bool _front = true;
    bool _side = true;
    bool _isMainGeomentryFrontReadOnly = true;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Controls the state of read only the front in the XAML view
    /// </summary>
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged("IsMainGeomentryFrontReadOnly");
        }
    }
    #endregion

    #region Construcors

    /// <summary>
    /// Initilizes a new instance of the VisibilityVM class
    /// </summary>
    public VisibilityVM()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VisibilityVM"/> class
    /// by copying properties from another instance.
    /// </summary>
    /// <param name="from">The source instance to copy visibility values from.</param>
    public VisibilityVM(VisibilityVM from)
    {
        // Only the three visibility flags are copied; IsMainGeomentryFrontReadOnly follows them as
        // SettingsChangeed sets it, and IncludePrecastConcreateToConreate keeps its default.
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
        IsMainGeomentryFrontReadOnly = Side || Back;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Keeps the front checkbox consistent: once side or back is shown, front is forced on and
    /// locked; with both off, front becomes editable.
    /// </summary>
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Values are compared first so each property is set only when it changes, which keeps
            // this handler from re-raising its own events endlessly when it listens to this
            // object.
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                    IsMainGeomentryFrontReadOnly = false;
            }
            else
            {
                if (!IsMainGeomentryFrontReadOnly)
                    IsMainGeomentryFrontReadOnly = true;

                if (!Front)
                    Front = true;
            }
        }
        catch
        {
        }
    }
    #endregion

    #region Binding Properties

    /// <summary>
    /// Is front visible in MainGeometry in current view.
    /// </summary>
    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged("Front");
        }
    }

    /// <summary>
    /// Is side visible in MainGeometry in current view.
    /// </summary>
    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }


    /// <summary>
    /// Is back visible in MainGeometry in current view.
    /// </summary>
    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }

    public VisibilityVM GetCopy()
    {
        // Shallow copy that also carries over the PropertyChanged subscribers of the source.
        return (VisibilityVM)MemberwiseClone();
    }
    #endregion
}
