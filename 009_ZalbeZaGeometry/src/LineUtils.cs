using Autodesk.Revit.DB;

namespace ZalbeZa.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Both end points alike, in the same order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
