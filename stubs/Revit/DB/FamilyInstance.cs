// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class FamilyInstance : Element
{
    public FamilySymbol Symbol { get; set; }
    public ElementId StructuralMaterialId { get; set; } = ElementId.InvalidElementId;

    public override ElementId GetTypeId() => Symbol?.Id ?? ElementId.InvalidElementId;
}
