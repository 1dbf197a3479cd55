// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
using System.Collections;

namespace Autodesk.Revit.DB;

/// <summary>
/// Yields every element even with no filter applied, unlike Revit, which throws when an unfiltered
/// collector is read.
/// </summary>
public class FilteredElementCollector : IEnumerable<Element>
{
    private IEnumerable<Element> _elements;

    public FilteredElementCollector(Document document) => _elements = document.Elements;

    public FilteredElementCollector OfCategoryId(ElementId categoryId) => Where(e => e.Category?.Id == categoryId);
    public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
    public FilteredElementCollector WhereElementIsNotElementType() => Where(e => e is not ElementType);
    public IList<Element> ToElements() => _elements.ToList();

    private FilteredElementCollector Where(Func<Element, bool> pass)
    {
        _elements = _elements.Where(pass);
        return this;
    }

    public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
