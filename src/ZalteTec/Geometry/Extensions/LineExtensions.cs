using Autodesk.Revit.DB;

namespace ZalteTec.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved parallel, so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var toPoint = point - start;
            var shift = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
