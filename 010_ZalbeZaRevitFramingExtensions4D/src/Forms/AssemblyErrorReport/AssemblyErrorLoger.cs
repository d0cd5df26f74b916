using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalbeZa.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Keeps the report of what went wrong while assemblies and their views were made.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        private static readonly List<(ReportItemType Type, Element Element, string Text)> _report = new List<(ReportItemType, Element, string)>();

        public static IReadOnlyList<(ReportItemType Type, Element Element, string Text)> Report => _report;

        public static void Log(ReportItemType type, Element element, string text)
        {
            _report.Add((type, element, text));
        }
    }
}
