/*
 * Checks that the empty cuts precollector, given a null element and no faces, returns exactly the
 * cuts set on it.
 */
using System.Collections.Generic;
using Xunit;
using ZalbeZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalbeZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ZalbeZa.GeometryAnalyzer.Models;

namespace ZalbeZa.Tests;

public class GeometryParsersTests
{
    [Fact]
    public void EmptyPrecollectorHandsBackThePresetCuts()
    {
        var cut = new CutInfo();
        ICutsPrecollector collector = new CutsPrecollectorEmpty { Cuts = [cut] };

        var cuts = collector.CollectPossibleCuts(null, new List<FaceInfo>());

        Assert.Equal([cut], cuts);
    }
}
