namespace ZalbeZa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings that smart tagging applies.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
