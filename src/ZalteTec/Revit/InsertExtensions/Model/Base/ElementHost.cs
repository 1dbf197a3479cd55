using Autodesk.Revit.DB;

namespace ZalteTec.Revit.InsertExtensions.Model.Base;

/// <summary>
/// The element that details are inserted on, and its transform from its own coordinates to the
/// model's.
/// </summary>
public class ElementHost
{
    public ElementHost(Element host, Transform transform)
    {
        Host = host;
        Transform = transform;
    }

    public Element Host { get; }
    public Transform Transform { get; }
}
