using Autodesk.Revit.DB;

namespace ZalteTec.Geometry.Utils
{
    public static class LineIntersectionUtils
    {
        /// <summary>
        /// The point where the two lines cross, or null where they don't.
        /// </summary>
        public static XYZ GetIntersectionPoint(Line line, Line other)
        {
            return line.Intersect(other, out var results) == SetComparisonResult.Overlap ? results.get_Item(0).XYZPoint : null;
        }
    }
}
