/*
 * Checks that LineComparer makes a HashSet keep one line for each pair of equal end points, while
 * the reversed line counts as a different one.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;
using ZalbeZa.Geometry;

namespace ZalbeZa.Tests;

public class GeometryTests
{
    [Fact]
    public void SetOfLinesKeepsOneOfEachAndKeepsReversedLines()
    {
        var a = new XYZ(0, 0, 0);
        var b = new XYZ(1, 2, 3);
        var lines = new HashSet<Line>(new LineComparer())
        {
            Line.CreateBound(a, b),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)),
            Line.CreateBound(b, a)
        };

        // Three lines go in and two stay: the copy built from new XYZ objects is dropped, so
        // matching goes by coordinates.
        Assert.Equal(2, lines.Count);
    }
}
