// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI;

public class UIDocument
{
    public UIDocument(Document document) => Document = document;

    public Document Document { get; }
}
