// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Parameter
{
    private readonly object _value;

    /// <summary>Not in Revit: a parameter of the given name and value (string, double, int or ElementId).</summary>
    public Parameter(string name, object value, bool isShared = false)
    {
        Name = name;
        _value = value;
        IsShared = isShared;
    }

    internal string Name { get; }
    public bool IsShared { get; }

    public StorageType StorageType => _value switch
    {
        string => StorageType.String,
        double => StorageType.Double,
        int => StorageType.Integer,
        ElementId => StorageType.ElementId,
        _ => StorageType.None
    };

    public string AsString() => _value as string;
    public double AsDouble() => _value is double d ? d : 0;
    public ElementId AsElementId() => _value as ElementId ?? ElementId.InvalidElementId;
    public string AsValueString() => Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture);
}
