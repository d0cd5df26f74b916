/*
 * Replaces a trailing _X in a file name's stem with the current UI language code.
 */
using System;
using System.Globalization;
using System.IO;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// "name_X.png" becomes "name_EN.png" for the UI culture's language; other names come back
        /// unchanged.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var extension = Path.GetExtension(fileName);
            // The stem is the name without its extension, so "door_X.png" gives "door_X".
            var stem = fileName.Substring(0, fileName.Length - extension.Length);
            if (!stem.EndsWith("_X", StringComparison.Ordinal))
            {
                return fileName;
            }
            // Drops the X but keeps the underscore, then adds the upper-cased two-letter code:
            // with a French UI, "door_X.png" becomes "door_FR.png".
            return stem.Substring(0, stem.Length - 1) + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant() + extension;
        }
    }
}
