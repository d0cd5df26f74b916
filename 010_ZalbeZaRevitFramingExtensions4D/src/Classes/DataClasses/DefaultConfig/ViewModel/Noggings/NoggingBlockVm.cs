using ZalbeZa.Revit.FramingExtensions4D.Forms.RP;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One block of noggings; repeated blocks are told apart by their index.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// "" for the first block, then " II", " III", ….
        /// </summary>
        public string GetIndexString()
        {
            return NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
        }
    }
}
