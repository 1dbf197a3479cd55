using Autodesk.Revit.DB;

namespace ZalteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

/// <summary>
/// A smart-detail rule: the category of the elements that a detail is inserted where they meet
/// the host.
/// </summary>
public class SDRule
{
    public ElementId IntersectionCategory { get; set; }
}
