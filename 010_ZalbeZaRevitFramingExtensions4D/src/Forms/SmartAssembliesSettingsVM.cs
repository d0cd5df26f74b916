/*
 * Holds the smart assemblies' dimensioning settings and a set of tab providers for the settings
 * tree. Each provider turns the current settings into a preview image path. A provider's
 * constructor fixes its tag, display name and side image. Its RefreshTabImages then starts from a
 * base name, appends short suffixes in a fixed order for each setting that is on, adds ".png" and
 * stores the result as a tab image. The providers only read the settings, and each swallows any
 * exception, so on failure the tab keeps the image it last had. The settings class raises
 * PropertyChanged from each of its own setters, and the tree window refreshes the previews on that
 * event.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Ac.Mui;
using System.ComponentModel;
using System.Text;
using Prism.Events;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms;

public class OpeningsSettings
{
    private string CurrentNode = "Main";
    private string CurrentTab = "InView";
    public OpeningsSettings()
    {

    }
}



/// <summary>
/// Unlike the other providers, its refresh changes the side image rather than the inner one, and it
/// keeps the full pack URI form.
/// </summary>
public class DimensionPriorityTabProvider : TreeViewTabProviderBase
{
    public DimensionPriorityTabProvider()
    {
        base.TAG = "DimensioningPriority";
        base.DisplayName = "Dimensioning Priority and Notes";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
        this.TabInnerImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
    }

    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "DimensionPrioritySide";
            try
            {
                // Takes the first priority item marked selected. Find returns null when no item is
                // selected, and the side image then keeps the plain base name.
                PriorityItemOnOff<DimensionableItemType> priorityItem = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                if (priorityItem != null)
                {
                    // HorizontalElements and Transoms share the HE suffix, and any item type not
                    // listed here adds no suffix. For example, a selected ObliqueOpenings item
                    // gives DimensionPrioritySideOO.png.
                    switch (priorityItem.Item)
                    {
                        case DimensionableItemType.HorizontalElements:
                        case DimensionableItemType.Transoms:
                            resName = resName + "HE";

                            break;
                        case DimensionableItemType.ObliqueOpenings:
                            resName = resName + "OO";

                            break;
                        case DimensionableItemType.HeightHorizontals:
                            resName = resName + "HH";

                            break;
                        case DimensionableItemType.DiagonalSupports:
                            resName = resName + "TD";

                            break;
                        case DimensionableItemType.StandardCornerJoints:
                            resName = resName + "SC";

                            break;
                        case DimensionableItemType.NonStandardCornerJoints:
                            resName = resName + "NC";

                            break;
                        case DimensionableItemType.RoundingCorners:
                            resName = resName + "RB";

                            break;
                        case DimensionableItemType.ModularWindows:
                            resName = resName + "WS";

                            break;
                        case DimensionableItemType.ProtectiveClosing:
                            resName = resName + "PC";

                            break;

                    }
                }
            }
            catch
            {

            }
            // This line runs even when the inner lookup threw, for instance on a null settings
            // object, so the side image falls back to DimensionPrioritySide.png.
            this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + resName + ".png";
        }
        catch
        {

        }
    }
}
public class NotePositioningTabProvider : TreeViewTabProviderBase
{
    /// <summary>
    /// The constructor sets only the side image; the inner image is first set by RefreshTabImages.
    /// </summary>
    public NotePositioningTabProvider()
    {
        base.TAG = "NotesPositioning";
        base.DisplayName = "Note Positioning";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "NotePositioning";
            // The four side flags count only while PutNoteUnderlines is on, and they append in the
            // order T, B, L, R. With underlines on top and right plus joined corners, the name
            // becomes NotePositioningTRC.png.
            if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
            {
                if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                {
                    resName = resName + "T";
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                {
                    resName = resName + "B";
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                {
                    resName = resName + "L";
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                {
                    resName = resName + "R";
                }
            }
            // The corner suffix does not depend on the underline switch, so NotePositioningC.png
            // results when underlines are off and corners are joined.
            if(settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
            {
                resName = resName + "C";
            }
            resName = resName + ".png";
            // Unlike the side images, the inner image here is a relative path rather than a pack
            // URI.
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
{
    public CommonDimensioningInViewTabProvider()
    {
        base.TAG = "CommonDimensioningInView";
        base.DisplayName = "Common Dimensioning in View";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
    }
   
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "CommonDimensioning";
            // Front, Side and Back are queried in that order. With front and back on, the result
            // is CommonDimensioningFB.png; with none on, it is CommonDimensioning.png.
            if (settings.MainElementPriorities.Front())
            {
                resName = resName + "F";
            }
            if (settings.MainElementPriorities.Side())
            {
                resName = resName + "S";
            }
            if (settings.MainElementPriorities.Back())
            {
                resName = resName + "B";
            }
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class DimensioningRulesTabProvider : TreeViewTabProviderBase
{
    public DimensioningRulesTabProvider()
    {
        base.TAG = "DimensioningRules";
        base.DisplayName = "Dimensioning Rules";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "DimensioningRules";
            // Only two positioning rules add a suffix, TL or NS, and any other rule leaves
            // DimensioningRules.png. The checks are separate ifs but compare the same value, so at
            // most one applies.
            if (settings.PositioningRule == DimensionPositioningRules.TopLeftPrecedence)
            {
                resName = resName + "TL";
            }
            if (settings.PositioningRule == DimensionPositioningRules.VariableEqualSharingDimension)
            {
                resName = resName + "NS";
            }
           
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }

}
public class NonStandartCutsTabProvider : TreeViewTabProviderBase
{
    public NonStandartCutsTabProvider()
    {
        base.TAG = "NonStandartCuts";
        base.DisplayName = "NonStandardCuts";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "NonStandartCuts";
            // The rule suffix comes before the join suffix. For example, TopLeftPrecedence with
            // joined cuts gives NonStandartCutsTLJ.png.
            if (settings.PositioningRule == DimensionPositioningRules.TopLeftPrecedence)
            {
                resName = resName + "TL";
            }
            else if (settings.PositioningRule == DimensionPositioningRules.VariableEqualSharingDimension)
            {
                resName = resName + "NS";
            }

            if(settings.JoinNonStandartCuts)
            {
                resName = resName + "J";
            }
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class StandartCutsTabProvider : TreeViewTabProviderBase
{
    public StandartCutsTabProvider()
    {
        base.TAG = "StandartCuts";
        base.DisplayName = "StandardCuts";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "StandartCuts";
            if (settings.PositioningRule == DimensionPositioningRules.TopLeftPrecedence)
            {
                resName = resName + "TL";
            }
            else if (settings.PositioningRule == DimensionPositioningRules.VariableEqualSharingDimension)
            {
                resName = resName + "NS";
            }

            // Joining standard and non-standard cuts together takes precedence. When it is on,
            // JoinStandartCuts is not consulted, so TopLeftPrecedence with both flags set gives
            // StandartCutsTLJALL.png.
            if (settings.JoinStandartAndNonStandartCuts)
            {
                resName = resName + "JALL";
            }
            else if(settings.JoinStandartCuts)
            {
                resName = resName + "J";
            }
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class OpeningsTabProvider : TreeViewTabProviderBase
{
    public OpeningsTabProvider()
    {
        base.TAG = "Openings";
        base.DisplayName = "Openings";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "Openings";
            if (settings.PositioningRule == DimensionPositioningRules.TopLeftPrecedence)
            {
                resName = resName + "TL";
            }
            else if (settings.PositioningRule == DimensionPositioningRules.VariableEqualSharingDimension)
            {
                resName = resName + "NS";
            }

            if (settings.JoinOpeningsInOneLine)
            {
                resName = resName + "J";
            }
            // Exactly one of DO and DC is always appended: DO for a value above 4, and DC for 4 or
            // less, including zero and negatives. VariableEqualSharingDimension, no joining and a
            // value of 5 give OpeningsNSDO.png.
            if(settings.CutIsOpeningIfBiggerThen>4)
            {
                resName = resName + "DO";
            }
            else
            {
                resName = resName + "DC";
            }
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
{
    public MeSlitOnEqualityTabProvider()
    {
        base.TAG = "MESlitOnEquality";
        base.DisplayName = "Split Dimensions on Equality";
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
    }
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

        try
        {
            string resName = "JointDimensions";
            // Adds J only when splitting on equality is on, giving JointDimensionsJ.png; otherwise
            // the image is JointDimensions.png.
            if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
            {
                resName = resName + "J";
            }
            resName = resName + ".png";
            this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + resName;
        }
        catch
        {

        }
    }
}
public class SmartDimensioningTabProvider : TreeViewTabProviderBase
{
    public SmartDimensioningTabProvider()
    {
        base.TAG = "SmartDimensioningTabTemplate";
        // Unlike the other providers, the caption comes from the localization table rather than a
        // literal.
        base.DisplayName = Localization.GetString("globalCaptionSmartDimensions");
        this.TabOutterImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
        this.TabInnerImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";

    }
    /// <summary>
    /// Leaves both images as the constructor set them, so settings changes never alter this tab's
    /// preview.
    /// </summary>
    public void RefreshTabImages(SmartAssembliesSettingsVM settings)
    {

    }
}

/// <summary>
/// The smart assemblies' dimensioning settings that the settings tree edits. Changing one of its
/// own values raises PropertyChanged; the nested settings raise their own.
/// </summary>
public class SmartAssembliesSettingsVM : INotifyPropertyChanged
{
    private DimensionPositioningRules _positioningRule;
    private bool _joinNonStandartCuts;
    private bool _joinStandartCuts;
    private bool _joinStandartAndNonStandartCuts;
    private bool _joinOpeningsInOneLine;
    private int _cutIsOpeningIfBiggerThen;

    /// <summary>
    /// Handed in by the settings window.
    /// </summary>
    internal IEventAggregator _eventAggregator;

    /// <summary>
    /// The tree window subscribes to events on these nested instances once, in its constructor.
    /// Assigning a new instance to any of these properties afterwards raises no notification and
    /// leaves the new object unsubscribed.
    /// </summary>
    public MainElementPriorities MainElementPriorities { get; set; } = new MainElementPriorities();
    public VisibilityVM VisibilityMainElement { get; set; } = new VisibilityVM();
    public MainElementSplitOnEquality MainElementSplitOnEquality { get; set; } = new MainElementSplitOnEquality();
    public DimensionPrioritySettings DimesnionPrioritys { get; set; } = new DimensionPrioritySettings();

    public DimensionPositioningRules PositioningRule
    {
        get => _positioningRule;
        set
        {
            // Each setter here and below raises PropertyChanged on every assignment, even when the
            // value does not change. Every assignment therefore triggers a full image refresh in
            // the tree window.
            _positioningRule = value;
            OnPropertyChanged(nameof(PositioningRule));
        }
    }

    public bool JoinNonStandartCuts
    {
        get => _joinNonStandartCuts;
        set
        {
            _joinNonStandartCuts = value;
            OnPropertyChanged(nameof(JoinNonStandartCuts));
        }
    }

    public bool JoinStandartCuts
    {
        get => _joinStandartCuts;
        set
        {
            _joinStandartCuts = value;
            OnPropertyChanged(nameof(JoinStandartCuts));
        }
    }

    public bool JoinStandartAndNonStandartCuts
    {
        get => _joinStandartAndNonStandartCuts;
        set
        {
            _joinStandartAndNonStandartCuts = value;
            OnPropertyChanged(nameof(JoinStandartAndNonStandartCuts));
        }
    }

    public bool JoinOpeningsInOneLine
    {
        get => _joinOpeningsInOneLine;
        set
        {
            _joinOpeningsInOneLine = value;
            OnPropertyChanged(nameof(JoinOpeningsInOneLine));
        }
    }

    /// <summary>
    /// A cut wider than this counts as an opening.
    /// </summary>
    public int CutIsOpeningIfBiggerThen
    {
        get => _cutIsOpeningIfBiggerThen;
        set
        {
            _cutIsOpeningIfBiggerThen = value;
            OnPropertyChanged(nameof(CutIsOpeningIfBiggerThen));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// Raised only for this class's own properties; handlers receive the property name as written
    /// by nameof.
    /// </summary>
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
