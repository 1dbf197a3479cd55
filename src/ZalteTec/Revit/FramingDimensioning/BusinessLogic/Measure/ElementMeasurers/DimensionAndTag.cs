/*
 * Holds a Revit dimension and an independent tag as one mutable pair, either of which may be null.
 */
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension? Dimension { get; set; }
    public IndependentTag? Tag { get; set; }

    public DimensionAndTag(Dimension? dimension, IndependentTag? tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
