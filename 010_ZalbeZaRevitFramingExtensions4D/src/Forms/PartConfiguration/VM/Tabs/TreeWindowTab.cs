/*
 * Minimal tab whose tag and caption come straight from the caller, with none of the hover image
 * logic of MouseMoveChangeImageTabBase.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
