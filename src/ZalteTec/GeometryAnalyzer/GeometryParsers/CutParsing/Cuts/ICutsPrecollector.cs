using ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalteTec.GeometryAnalyzer.Models;

namespace ZalteTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Gathers the cuts that may lie on an element, given its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
