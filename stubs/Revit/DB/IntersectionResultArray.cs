// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB;

public class IntersectionResultArray
{
    private readonly List<IntersectionResult> _results = new();

    public IntersectionResult get_Item(int index) => _results[index];

    internal void Append(IntersectionResult result) => _results.Add(result);
}
