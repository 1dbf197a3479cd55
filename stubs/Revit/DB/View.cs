// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class View : Element
{
    /// <summary>Points from the view toward its viewer: up (BasisZ) in a plan view.</summary>
    public XYZ ViewDirection { get; set; } = XYZ.BasisZ;
}
