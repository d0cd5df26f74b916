namespace ZalbeZa.TreeListViewControl
{
    /// <summary>
    /// A tree list view.
    /// </summary>
    public class TreeListViewCustom
    {
        /// <summary>
        /// Reacts to text changes in the tree list view's cells.
        /// </summary>
        public class TextChangedBehavior
        {
        }
    }
}
