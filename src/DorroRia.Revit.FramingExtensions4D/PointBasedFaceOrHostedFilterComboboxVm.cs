/*
 * A combo box view model for choosing the point, face or host based element filter. It writes the
 * choice straight into a FilterElementsConfiguration. Init fills the three choices, CurrentItem
 * reads and writes the model's FaceOrHostBasedFilter, and SetVisibility shows or hides the box
 * unless the user proficiency is Basic.
 */
using System.Collections.ObjectModel;
using System.Windows;
using DorroRia.Common.Model;
using DorroRia.CommonControls.UI.DisplayModel;
using DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace DorroRia.Revit.FramingExtensions4D;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    #region Values
        
    /// <summary>
    /// Property to control the visibility of the combobox from some XAML.
    /// </summary>
    public Visibility IsVisible
    {
        // Basic proficiency hides the box whatever SetVisibility stored. Other levels return the
        // stored value, which starts as Collapsed, so the box stays hidden until SetVisibility is
        // called.
        get { return GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Basic ? Visibility.Collapsed : _isVisible; }
        private set => SetProperty(ref _isVisible, value);
    }

    private Visibility _isVisible = Visibility.Collapsed;

    #endregion

    #region Constructors

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// This constructor leaves _model unset, so CurrentItem has no model to read or write through.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }
    #endregion

    #region Methods

    private void Init()
    {
        // Each entry pairs the enum name as its key, a localized caption and the enum value. None
        // is captioned with the globalCaptionAll string.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new (PointFaceOrHostBasedFilter.None.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.None),
            new (PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
            new (PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted)
        };
    }
    #endregion

    #region Binding Properties
        
    /// <summary>
    /// Current Item of ComboBox
    /// </summary>
    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get { return _model.FaceOrHostBasedFilter; }
        set
        {
            // No local copy is kept, so the selection lives only in the model and is seen by
            // anything else that holds the same configuration.
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }
    #endregion
        
    #region Commands
        
    /// <summary>
    /// Set Visibility dynamically
    /// </summary>
    /// <param name="visibility"></param>
    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
    #endregion
}
