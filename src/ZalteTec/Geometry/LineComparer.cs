using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace ZalteTec.Geometry
{
    /// <summary>
    /// this is IEquality comparer implementation for Line
    /// for use on LINQ based function like Distinct()
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        // GetHashCode to be implemented to be used together with Distinct()

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash comes from the printed text of both end points, start then end, so lines
                // whose end points print alike share a hash.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();

            }
            catch { }
            // Reached only when reading an end point throws; the line object's own hash is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
