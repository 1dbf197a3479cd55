// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Element
{
    public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
    public string UniqueId { get; internal set; }
    public Document Document { get; internal set; }
    public Category Category { get; set; }
    public Location Location { get; set; }

    /// <summary>Not in Revit: the stand-in's parameters, added by whoever makes the element.</summary>
    public List<Parameter> Parameters { get; } = new();

    public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);

    public virtual ElementId GetTypeId() => ElementId.InvalidElementId;

    /// <summary>The materials that the element's parameters name.</summary>
    public ICollection<ElementId> GetMaterialIds(bool returnPaintMaterials) =>
        Parameters.Select(p => p.AsElementId()).Where(id => Document?.GetElement(id) is Material).ToList();
}
