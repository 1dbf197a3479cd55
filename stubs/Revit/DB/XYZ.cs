// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class XYZ
{
    public static readonly XYZ Zero = new(0, 0, 0);
    public static readonly XYZ BasisX = new(1, 0, 0);
    public static readonly XYZ BasisY = new(0, 1, 0);
    public static readonly XYZ BasisZ = new(0, 0, 1);

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static XYZ operator *(XYZ a, double d) => new(a.X * d, a.Y * d, a.Z * d);
    public static XYZ operator -(XYZ a) => a * -1;

    public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
    public XYZ CrossProduct(XYZ o) => new(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
    public double GetLength() => Math.Sqrt(DotProduct(this));
    public XYZ Normalize() => this * (1 / GetLength());
    public double DistanceTo(XYZ o) => (this - o).GetLength();
    public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < 1e-9;

    public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
}
