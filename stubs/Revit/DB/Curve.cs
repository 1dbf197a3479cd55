// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public abstract class Curve
{
    protected XYZ Start, End;

    public XYZ GetEndPoint(int index) => index switch
    {
        0 => Start,
        1 => End,
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    };

    public Reference GetEndPointReference(int index) => new(GetEndPoint(index));
}
