// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class ElementId : IEquatable<ElementId>
{
    public static readonly ElementId InvalidElementId = new(-1);

    public ElementId(long id) => Value = id;

    public long Value { get; }

    public bool Equals(ElementId other) => other is not null && other.Value == Value;
    public override bool Equals(object obj) => Equals(obj as ElementId);
    public override int GetHashCode() => Value.GetHashCode();
    public static bool operator ==(ElementId a, ElementId b) => a?.Equals(b) ?? b is null;
    public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    public override string ToString() => Value.ToString();
}
