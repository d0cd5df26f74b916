using ZalbeZa.Revit.FramingExtensions4D.Forms.RP;
using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening's parameters on two tabs; a parameter's value may hold further parameter
    /// groups.
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
