using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the tree configuration window with its icon and its tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string TAG { get; }

        public string ImageResourceName { get; set; }
    }
}
