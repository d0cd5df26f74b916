namespace ZalbeZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A settings tab under a node of the tree configuration window.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
