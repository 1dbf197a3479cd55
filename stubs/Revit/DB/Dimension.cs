// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Dimension : Element
{
    internal Dimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
    {
        View = view;
        Curve = line;
        References = references;
        DimensionType = dimensionType;
    }

    public View View { get; }
    public Curve Curve { get; }
    public ReferenceArray References { get; }
    public DimensionType DimensionType { get; }

    /// <summary>The distance along the dimension's line from its first reference to its last.</summary>
    public double? Value
    {
        get
        {
            var direction = ((Line)Curve).Direction;
            var points = References.Select(r => r.GlobalPoint.DotProduct(direction)).ToList();
            return Math.Abs(points.Last() - points.First());
        }
    }
}
