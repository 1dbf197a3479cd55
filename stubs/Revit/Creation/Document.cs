// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation;

public class Document
{
    private readonly DB.Document _document;

    internal Document(DB.Document document) => _document = document;

    public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
        _document.Add(new Dimension(view, line, references, dimensionType));
}
