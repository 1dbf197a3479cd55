using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

namespace ZalteTec.Geometry.Extensions
{
    public static class XYZExtensions
    {
        /// <summary>
        /// The points without repeats: of points that lie at the same place, the first stays.
        /// </summary>
        public static IEnumerable<XYZ> GetDistinctPoints(this IEnumerable<XYZ> points)
        {
            var distinct = new List<XYZ>();
            foreach (var point in points)
            {
                if (!distinct.Any(p => p.IsAlmostEqualTo(point)))
                {
                    distinct.Add(point);
                }
            }
            return distinct;
        }

        /// <summary>
        /// The point lying furthest toward both normals; of equals, the first.
        /// </summary>
        public static XYZ FindPoint(this List<XYZ> points, XYZ normal1, XYZ normal2)
        {
            return points.OrderByDescending(p => p.DotProduct(normal1) + p.DotProduct(normal2)).First();
        }

        /// <summary>
        /// The point's distance from the plane, times signBehind where the point lies behind the
        /// plane (against its normal) and times signInFront where it lies in front. The distance
        /// is the same for a wall's planes (isWall) as for any other host's.
        /// </summary>
        public static double DistanceTo(this XYZ point, Plane plane, bool isWall, int signBehind, int signInFront)
        {
            var side = (point - plane.Origin).DotProduct(plane.Normal);
            return Math.Abs(side) * (side > 0 ? signInFront : signBehind);
        }
    }
}
