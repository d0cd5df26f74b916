using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// The tree configuration window's model: the settings it edits and the nodes it shows.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
