using Autodesk.Revit.DB;
using ZalteTec.GeometryAnalyzer.Models;

namespace ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// A parsed element that a caller fills in.
/// </summary>
public class ParsedElement : IParsedElement
{
    public Element E { get; set; }
    public List<FaceInfo> Faces { get; set; } = new();
    public double L_by_Solids { get; set; }
}
