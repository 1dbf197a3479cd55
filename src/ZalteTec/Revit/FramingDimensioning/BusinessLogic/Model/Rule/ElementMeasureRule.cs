using Autodesk.Revit.DB;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// How a member is dimensioned: with which dimension type, and how far from the member (in feet,
/// in the view's plane) the dimension line runs.
/// </summary>
public class ElementMeasureRule
{
    public DimensionType DimensionType { get; set; }
    public double Offset { get; set; }
}
