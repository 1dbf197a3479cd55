using Autodesk.Revit.DB;
using ZalteTec.Geometry.Utils;
using ZalteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteTec.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalteTec.Revit.InsertExtensions.Model.Base;

/// <summary>
/// Finds the elements that meet a host: of those that the searcher finds around it, each whose
/// location line, taken into the host's coordinates, meets the intersection line.
/// </summary>
public class IntersectionsFinder
{
    private readonly ElementHost _elementHost;
    private readonly SDRule _rule;
    private readonly IElementSearcher _elementSearcher;

    public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
    {
        _elementHost = elementHost;
        _rule = rule;
        _elementSearcher = elementSearcher;
    }

    /// <summary>
    /// Each meeting element with its transform, its line, the meeting point and the intersection
    /// line, all in the host's coordinates. A meeting point in front of any of the element planes
    /// (the host's faces, normals pointing out) doesn't count; where search directions are given,
    /// only elements running along one of them (either way) count.
    /// </summary>
    public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
    }

    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        foreach (var (element, transform) in GetIntersectingElementsLight())
        {
            if (element.Location is not LocationCurve { Curve: Line line })
            {
                continue;
            }
            var hostLine = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
            var point = LineIntersectionUtils.GetIntersectionPoint(hostLine, intersectionLine);
            if (point != null
                && elementPlanes.All(p => (point - p.Origin).DotProduct(p.Normal) <= 1e-9)
                && (intersectionSearchDirections.Count == 0 || intersectionSearchDirections.Any(d => Math.Abs(Math.Abs(d.Normalize().DotProduct(hostLine.Direction)) - 1) < 1e-9)))
            {
                yield return Tuple.Create(element, transform, hostLine, point, intersectionLine);
            }
        }
    }

    /// <summary>
    /// The elements that the searcher finds around the host, each with its transform into the
    /// host's coordinates.
    /// </summary>
    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        return _elementSearcher.Search(_elementHost, _rule);
    }
}
