// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

/// <summary>A rigid transform: the point p goes to Origin + BasisX p.X + BasisY p.Y + BasisZ p.Z.</summary>
public class Transform
{
    private Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
    {
        Origin = origin;
        BasisX = basisX;
        BasisY = basisY;
        BasisZ = basisZ;
    }

    public static Transform CreateTranslation(XYZ vector) => new(vector, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

    public XYZ Origin { get; }
    public XYZ BasisX { get; }
    public XYZ BasisY { get; }
    public XYZ BasisZ { get; }

    public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
    public XYZ OfPoint(XYZ p) => Origin + OfVector(p);

    public Transform Inverse
    {
        get
        {
            var rotation = new Transform(XYZ.Zero, new XYZ(BasisX.X, BasisY.X, BasisZ.X), new XYZ(BasisX.Y, BasisY.Y, BasisZ.Y), new XYZ(BasisX.Z, BasisY.Z, BasisZ.Z));
            return new Transform(-rotation.OfVector(Origin), rotation.BasisX, rotation.BasisY, rotation.BasisZ);
        }
    }
}
