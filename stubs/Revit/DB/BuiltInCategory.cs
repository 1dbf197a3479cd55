// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public enum BuiltInCategory
{
    OST_StructuralFraming = -2001320,
    OST_StructuralColumns = -2001330
}
