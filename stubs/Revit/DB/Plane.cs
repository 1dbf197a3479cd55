// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Plane
{
    private Plane(XYZ normal, XYZ origin)
    {
        Normal = normal.Normalize();
        Origin = origin;
    }

    public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new(normal, origin);

    public XYZ Normal { get; }
    public XYZ Origin { get; }
}
