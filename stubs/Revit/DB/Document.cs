// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class Document
{
    internal readonly List<Element> Elements = new();

    public Document() => Create = new Creation.Document(this);

    public Creation.Document Create { get; }

    /// <summary>Settable here only: in Revit the user opens the view.</summary>
    public View ActiveView { get; set; }

    /// <summary>Not in Revit: puts an element into the document and gives it its ids.</summary>
    public T Add<T>(T element) where T : Element
    {
        element.Id = new ElementId(Elements.Count + 1);
        element.UniqueId = Guid.NewGuid().ToString().ToUpper();
        element.Document = this;
        Elements.Add(element);
        return element;
    }

    public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id == id);
}
