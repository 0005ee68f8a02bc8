/*
 * Holds the settings for one dimensioning position (front, back or side): whether to create
 * dimensions there and whether to join them across split elements. It also supplies a localized
 * label for that position. Only CreateDimensions raises PropertyChanged, so bindings are not told
 * when Position or JoinDimensionsBetweenPositions change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;

namespace DorroRia.Revit.FramingExtensions4D;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    #region Values
        
    /// <summary>
    /// Location of dimensioning
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;
        
    /// <summary>
    /// Dimension wall or other element when it is visible in current view.
    /// </summary>
    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            // The event is raised on every assignment, even when the value is unchanged.
            OnPropertyChanged("CreateDimensions");
        }
    }

    /// <summary>
    /// Join dimensions when element is split to multiple elements
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    /// <summary>
    /// Label that is displayed in view.
    /// </summary>
    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Front, Back and Side map to localized label keys. Any other enum value falls back to
            // its member name as the label text.
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Ac.Mui.Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Ac.Mui.Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Side:
                    return Ac.Mui.Localization.GetString("labelSideElementsInView");
            }

            return Position.ToString();
        }
    }
    #endregion

    #region Notify

    public event PropertyChangedEventHandler? PropertyChanged;

    [Annotations.NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // When no name is passed, the caller's member name is used. If nothing is subscribed, the
        // handler is null and nothing happens.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
}
