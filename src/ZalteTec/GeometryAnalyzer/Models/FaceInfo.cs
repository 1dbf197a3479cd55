using Autodesk.Revit.DB;

namespace ZalteTec.GeometryAnalyzer.Models;

/// <summary>
/// One face of an element: its corner points, and whether a cut made it.
/// </summary>
public class FaceInfo
{
    public List<XYZ> Points { get; set; } = new();
    public bool IsCutFace { get; set; }
}
