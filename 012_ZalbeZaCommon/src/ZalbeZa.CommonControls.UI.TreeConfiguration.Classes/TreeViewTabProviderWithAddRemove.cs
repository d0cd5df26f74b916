/*
 * Extends the base tab with add and remove callbacks, two optional predicates for whether adding
 * or removing is allowed, a group box caption, and an untyped Data object for the tab's page. The
 * callbacks and predicates are set only by the constructor and kept in readonly fields. The
 * two-argument constructor passes null for both predicates.
 */
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user may add again or remove, with a group box caption and the data that
    /// its page edits.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        /// <summary>
        /// Starts true, so the outer picture shows unless a caller sets this to false.
        /// </summary>
        public bool TabOutterImageVisible { get; set; } = true;

        public string GroupBoxDisplayName { get; set; }

        /// <summary>
        /// Typed as object, so the page that reads it must cast it to its own data type.
        /// </summary>
        public object Data { get; set; }
    }
}
