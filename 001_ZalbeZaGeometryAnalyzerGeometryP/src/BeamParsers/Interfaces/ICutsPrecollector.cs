using System.Collections.Generic;
using ZalbeZa.GeometryAnalyzer.Models;

namespace ZalbeZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// Gathers the cuts that may apply to a parsed element before the cut parsers run.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
