using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the framing settings tree: its caption, icon and visibility, and the parameter
    /// groups it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
