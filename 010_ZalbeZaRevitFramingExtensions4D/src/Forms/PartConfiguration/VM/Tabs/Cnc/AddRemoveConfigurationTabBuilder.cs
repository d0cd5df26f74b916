/*
 * Gathers the settings for a tab that the tree configuration can add and remove, then creates a
 * TreeViewTabProviderWithAddRemove from them. Callers start with InitNew, chain Set calls in any
 * order, each returning the same builder, and end with Build. Any value never set keeps its field
 * default.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;

        /// <summary>
        /// Default 2D image, used when SetTabInnerImage is never called.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";

        /// <summary>
        /// The builder has no setter for this field or for _groupBoxDisplayName, so Build always
        /// passes false and null for them.
        /// </summary>
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName;

        /// <summary>
        /// Handed to the provider constructor as given, and null when the matching setter was not
        /// called.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider from the current fields, so repeated calls give
        /// separate tabs that share the same actions and data context.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
