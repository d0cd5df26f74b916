using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A group of rule parameters shown under a settings tab, named after its member type.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
