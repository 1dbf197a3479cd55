/*
 * Satisfies ICutsPrecollector without computing anything: collecting ignores both arguments and
 * returns the Cuts list.
 */
using ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalteTec.GeometryAnalyzer.Models;

namespace ZalteTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the same list instance on every call, which stays empty unless Cuts was filled
        // or replaced.
        return Cuts;
    }
}
