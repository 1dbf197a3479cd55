// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB;

public class Line : Curve
{
    private Line(XYZ start, XYZ end)
    {
        Start = start;
        End = end;
    }

    public static Line CreateBound(XYZ start, XYZ end) =>
        start.IsAlmostEqualTo(end) ? throw new ArgumentsInconsistentException("The line is too short.") : new(start, end);

    public XYZ Direction => (End - Start).Normalize();

    /// <summary>Where two bounded lines that are not parallel cross: Overlap, with the point.</summary>
    public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
    {
        resultArray = new IntersectionResultArray();
        XYZ u = End - Start, v = curve.GetEndPoint(1) - curve.GetEndPoint(0), w = Start - curve.GetEndPoint(0);
        double a = u.DotProduct(u), b = u.DotProduct(v), c = v.DotProduct(v), d = u.DotProduct(w), e = v.DotProduct(w);
        var denominator = a * c - b * b;
        if (denominator < 1e-12 * a * c)
        {
            return SetComparisonResult.Disjoint;
        }
        double s = (b * e - c * d) / denominator, t = (a * e - b * d) / denominator;
        var point = Start + u * s;
        if (s < -1e-9 || s > 1 + 1e-9 || t < -1e-9 || t > 1 + 1e-9 || !point.IsAlmostEqualTo(curve.GetEndPoint(0) + v * t))
        {
            return SetComparisonResult.Disjoint;
        }
        resultArray.Append(new IntersectionResult(point));
        return SetComparisonResult.Overlap;
    }
}
