/*
 * Compares Revit lines for hash-based collections: equality comes from LineUtils.AreLinesEqual,
 * and the hash joins the text of both end points.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZalbeZa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <inheritdoc />
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        /// <inheritdoc />
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
                    .GetHashCode();
            }
            catch {}
            // Reached only when reading an end point throws, so the object's own hash is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
