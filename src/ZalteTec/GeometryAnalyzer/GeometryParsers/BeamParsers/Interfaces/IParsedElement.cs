using Autodesk.Revit.DB;
using ZalteTec.GeometryAnalyzer.Models;

namespace ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// An element as the geometry analyzer parsed it: the element, its faces and its length
/// measured on its solids (in feet).
/// </summary>
public interface IParsedElement
{
    Element E { get; }
    List<FaceInfo> Faces { get; }
    double L_by_Solids { get; }
}
