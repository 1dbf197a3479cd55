// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Category
{
    /// <summary>Not in Revit: a category of the given id.</summary>
    public Category(long id) => Id = new ElementId(id);

    public ElementId Id { get; }
}
