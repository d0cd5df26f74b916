using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Localized strings. Every assembly carries its own table, Strings.resx at its project root,
    /// embedded as "&lt;AssemblyName&gt;.Strings"; an assembly without one has no strings.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> _tables = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The assembly's string for the current UI culture, else the default.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            return Lookup(assembly, code) ?? defaultValue;
        }

        /// <summary>
        /// The assembly's string formatted with the arguments, else the name.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            var text = Lookup(assembly, name);
            if (text == null)
            {
                return name;
            }
            return arguments == null ? text : string.Format(CultureInfo.CurrentUICulture, text, arguments);
        }

        /// <summary>
        /// The calling assembly's string, else the key. NoInlining keeps GetCallingAssembly on the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key, key);
        }

        /// <summary>
        /// The calling assembly's string, else the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        /// <summary>
        /// Gives the container and each child control, recursively, the string that the
        /// container's assembly holds under the control's Name; other controls keep their text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            var text = string.IsNullOrEmpty(control.Name) ? null : Lookup(assembly, control.Name);
            if (text != null)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        private static string Lookup(Assembly assembly, string code)
        {
            if (assembly == null || code == null)
            {
                return null;
            }
            ResourceManager table;
            lock (_tables)
            {
                if (!_tables.TryGetValue(assembly, out table))
                {
                    var baseName = assembly.GetName().Name + ".Strings";
                    table = assembly.GetManifestResourceInfo(baseName + ".resources") == null
                        ? null
                        : new ResourceManager(baseName, assembly);
                    _tables[assembly] = table;
                }
            }
            return table?.GetString(code, CultureInfo.CurrentUICulture);
        }
    }
}
