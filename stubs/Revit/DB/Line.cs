// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Line : Curve
{
    private Line(XYZ start, XYZ end)
    {
        Start = start;
        End = end;
    }

    public static Line CreateBound(XYZ start, XYZ end) => new(start, end);

    public XYZ Direction => (End - Start).Normalize();
}
