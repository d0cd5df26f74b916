using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace ZalbeZa.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The smart assemblies' strings, from this assembly's table.
    /// </summary>
    public static class SmartAssembliesML
    {
        public static string GetString(string mlCode, string defaultValue = "") =>
            FramingLocalizationUtils.GetString(mlCode, defaultValue);
    }

    /// <summary>
    /// The codes of the smart assemblies' strings.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
