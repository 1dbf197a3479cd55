// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Category
{
    public Category(long id, string name)
    {
        Id = new ElementId(id);
        Name = name;
    }

    public ElementId Id { get; }
    public string Name { get; }
}
