/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the settable Cuts list,
 * empty unless assigned.
 */
using System.Collections.Generic;
using ZalbeZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalbeZa.GeometryAnalyzer.Models;

namespace ZalbeZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, not a copy.
        return Cuts;
    }
}
