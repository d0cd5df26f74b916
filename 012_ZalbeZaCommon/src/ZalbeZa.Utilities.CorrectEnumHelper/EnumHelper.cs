/*
 * Reads an enum member's DescriptionAttribute by reflection and falls back to the member's name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace ZalbeZa.Utilities.CorrectEnumHelper
{
    public static class EnumHelper
    {
        /// <summary>
        /// The member's [Description] text, else its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            // An undefined number or a combination of flags gives a ToString that names no field,
            // such as "5" or "A, B", so field is null and that text is returned.
            var field = value.GetType().GetField(name);
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? name;
        }
    }
}
