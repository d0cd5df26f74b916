/*
 * Passes localized-text lookups and control text filling through to Ac.Mui.Localization, picking
 * the assembly each string lookup is tied to.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZalbeZa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string? GetString(string mlCode, string defaultValue = "") =>
            Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// Unlike the overload above, this one is tied to the calling assembly. NoInlining keeps
        /// this method its own stack frame, so that assembly is its direct caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string? GetString(string name, object?[]? arguments) =>
            Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);

        public static void SetControlsText(Control container) =>
            Ac.Mui.Localization.SetControlsText(container);
    }

    public class SmartBrowserMuiHack
    {

    }
}
