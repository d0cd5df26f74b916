using System;

namespace ZalbeZa.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// True when s begins with left (ordinal); false for null.
        /// </summary>
        public static bool CompareByLeft(string s, string left)
        {
            return s != null && s.StartsWith(left, StringComparison.Ordinal);
        }
    }
}
