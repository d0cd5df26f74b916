/*
 * Looks up localized text by code through Ac.Mui.Localization and passes a default value along
 * with the code.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly naming this assembly, even where a caller would
        /// inline the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") =>
            Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
    }
}
