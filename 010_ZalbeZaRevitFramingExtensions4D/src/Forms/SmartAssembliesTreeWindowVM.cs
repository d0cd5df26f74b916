/*
 * Wires a settings object to a configuration tree whose tab previews follow the settings. The tree
 * window view model subscribes to change events on the settings and their nested parts, then
 * builds four tree nodes of tab providers. On any change, it walks every tab, finds a public
 * RefreshTabImages method by name through reflection and calls it with the settings. The nodes
 * must exist before the first refresh, which BuildTree triggers itself at its end. The file also
 * holds a plain tree-node record and two XAML-backed controls, one of which exposes a frame end
 * type with change notification.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ZalbeZa.Revit.FramingExtensions4D.FramingJoins;
using ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZalbeZa.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
namespace ZalbeZa.Revit.FramingExtensions4D.Forms;

/// <summary>
/// A plain data holder whose properties raise no change notifications. IsVisible starts true, and
/// TAG starts empty until the constructor sets it.
/// </summary>
public class TreeNodeInfoVM
{
    private bool _isVisible = true;
    private string _displayName;
    private string _resourceImage;
    private string _previewResourceImage;
    public string PreviewResourceImage
    {
        get
        {
            return _previewResourceImage;
        }
        set
        {
            _previewResourceImage = value;
        }
    }

    public string TAG = "";
    public bool IsVisible
    {
        get
        {
            return _isVisible;
        }
        set
        {
            _isVisible = value;
        }
    }
    public string DisplayName
    {
        get
        {
            return _displayName;
        }
        set
        {
            _displayName = value;
        }
    }
    public string ResourceImage
    {
        get
        {
            return _resourceImage;
        }
        set
        {
            _resourceImage = value;
        }
    }

    public TreeNodeInfoVM(string name,string imageResource,string tag, string previewImageResource)
    {
        _displayName = name;
        _resourceImage = imageResource;
        _previewResourceImage = previewImageResource;
        TAG = tag;
    }

}
public class SmartAssembliesTreeWindowVM : TreeWindowVM
{
    public Document ProjectDocument { get; set; }
    public SmartAssembliesSettingsVM SAS
    {
        get
        {
            return _sas;
        }
        set
        {
            _sas = value;
        }
    }
    private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
    /// <summary>
    /// The same settings object goes to the base view model. The event aggregator may be null and
    /// is stored on the settings before any subscription.
    /// </summary>
    public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas,IEventAggregator eventAggregator = null) : base(sas)
    {
        sas._eventAggregator = eventAggregator;
        _sas = sas;
        _sas.PropertyChanged += SettingsChanged;
        try
        {
            // Wrapped on its own so that a failure here, such as a null collection, does not stop
            // the remaining subscriptions.
            _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChanged;
        }
        catch { }
        // The visibility settings' own handler is attached ahead of the window's refresh handler.
        _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChanged;
        _sas.VisibilityMainElement.PropertyChanged += SettingsChanged;
        _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChanged;
        // Only priority items present at this point are subscribed; items added to the list later
        // do not trigger a refresh.
        _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChanged);
        _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChanged;
        // Runs last, so the handlers above are in place before the first refresh.
        this.BuildTree();
    }
    private void BuildTree()
    {
        var common = new CommonDimensioningInViewTabProvider();
        var dim = new DimensioningRulesTabProvider();
        var joinNonStandart = new NonStandartCutsTabProvider();
        var joinStandart = new StandartCutsTabProvider();
        var joinOpenings = new OpeningsTabProvider();
        var me = new MeSlitOnEqualityTabProvider();
        var dims = new SmartDimensioningTabProvider();
        // The six main-geometry tabs appear under the first node in the order listed.
        var mainGeometry = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>()
        {
            common,
            dim,
            joinNonStandart,
            joinStandart,
            joinOpenings,
            me
        },"MainElementGeometry");
        mainGeometry.ImageResourceName = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";
        var smartDimensions = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>()
        {
            dims
        },"SmartDimensions");
        smartDimensions.ImageResourceName = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
        
        // Nodes are added in the order main geometry, smart dimensions, dimensioning priority,
        // note positioning.
        this.TreeNodes.Add(mainGeometry);
        this.TreeNodes.Add(smartDimensions);
        
        var dimensioningPriorityTab = new DimensionPriorityTabProvider();
        var dimensioningPriority = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>()
        {
            dimensioningPriorityTab
        },"DimPriority");
        dimensioningPriority.ImageResourceName = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
        
        var notePositioningTab = new NotePositioningTabProvider();
        var notePositioning = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>()
        {
            notePositioningTab
        },"DimPriority");
        notePositioning.ImageResourceName = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";

        this.TreeNodes.Add(dimensioningPriority);
        this.TreeNodes.Add(notePositioning);
        // Refreshes every tab image once with the current settings. SettingsChanged ignores both
        // arguments, so nulls are accepted.
        SettingsChanged(null, null);
    }
    public void SettingsChanged(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            foreach (var item in TreeNodes)
            {
                foreach (var tab in item.TabsProvider)
                {
                    try
                    {
                        // Tabs are matched by method name, not by interface, so any provider with
                        // a public RefreshTabImages is called. Providers without one are skipped
                        // because GetMethod returns null. An exception from one tab, including an
                        // ambiguous overload, is swallowed so the remaining tabs still refresh.
                        var method = tab.GetType().GetMethod("RefreshTabImages");
                        method?.Invoke(tab, new object[] { SAS });
                    }
                    catch
                    {
                    }
                }
            }
        }
        catch 
        {
        }
    }


}
public partial class UserControl1 : Window, INotifyPropertyChanged
{
    /// <summary>
    /// Starts at _0Y2X; the setter raises EndType on every assignment, changed or not.
    /// </summary>
    private FrameEndType _endType = FrameEndType._0Y2X;

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public FrameEndType EndType
    {
        get
        {
            return _endType;
        }
        set
        {
            _endType = value;

            RaisePropertyChanged("EndType");
        }
    }


    public UserControl1()
    {
        InitializeComponent();
    }
}
public partial class UserControl2 : UserControl
{
    public UserControl2()
    {
        InitializeComponent();
    }
}
