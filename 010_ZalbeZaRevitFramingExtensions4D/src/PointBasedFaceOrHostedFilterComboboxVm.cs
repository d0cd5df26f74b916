/*
 * Combo box view model for choosing whether a filter takes all elements, only face-based ones or
 * only hosted ones. Init fills the three choices with localized captions, and the selection reads
 * and writes FaceOrHostBasedFilter on the wrapped FilterElementsConfiguration, so the model holds
 * the only copy of the value. Visibility is set from outside through SetVisibility, but beginner
 * users never see the control.
 */
using ZalbeZa.CommonControls.UI.DisplayModel;
using ZalbeZa.Common.Model;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using System.Collections.ObjectModel;
using System.Windows;
using ZalbeZa.Revit.FramingExtensions4D;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get
        {
            // Beginner level overrides the stored value, which is kept and returned again once the
            // level is higher.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == ZalbeZa.CommonControls.UI.UserProficiencyLevel.Beginner)
            {
                return Visibility.Collapsed;
            }

            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }
    /// <summary>
    /// Hidden until SetVisibility is called.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// Without a model, CurrentItem has nothing to read or write; the model constructor gives it a
    /// backing value.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry pairs the enum name as key, a localized caption and the enum value itself.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new(PointFaceOrHostBasedFilter.All.ToString(), Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
            new(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
            new(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            // Only CurrentItem is announced; the model itself raises nothing here.
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
