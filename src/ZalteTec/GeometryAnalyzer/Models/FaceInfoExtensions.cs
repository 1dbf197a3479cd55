using Autodesk.Revit.DB;

namespace ZalteTec.GeometryAnalyzer.Models;

public static class FaceInfoExtensions
{
    /// <summary>
    /// The points of every cut face, in face order; points shared by faces come more than once.
    /// </summary>
    public static IEnumerable<XYZ> CollectAllCutFacesPoints(this IEnumerable<FaceInfo> faces)
    {
        return faces.Where(f => f.IsCutFace).SelectMany(f => f.Points);
    }
}
