namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// How a measured member lies: level, plumb, or sloped (neither).
/// </summary>
public enum MeasurementCategory
{
    Horizontal,
    Vertical,
    Sloped
}
