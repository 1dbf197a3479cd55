/*
 * Runs each of the base class's two element searches at most once per instance: the first call
 * forwards to the base and stores the result as a list, and every later call returns that list.
 * Nothing here clears either cache.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using ZalteTec.Geometry.Utils;
using ZalteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteTec.Revit.InsertExtensions.Model.Base;
using ZalteTec.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalteTec.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
    private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
    private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

    public CachedIntersectionFinder(ElementHost elementHost,
        SDRule rule,
        IElementSearcher elementSearcher)
        : base(elementHost, rule, elementSearcher)
    {
    }

    /// <summary>
    /// Arguments matter only on the first call; later calls return the first result even if the
    /// line, planes or directions differ.
    /// </summary>
    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        if (_cachedAroundElements == null)
        {
            // ToList runs the base enumeration once, up front, instead of on every enumeration.
            _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        return _cachedAroundElements;
    }

    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        if(_cachedAroundElementsLight == null)
        {
            // This cache is separate from the full search's, so filling one leaves the other
            // empty.
            _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList(); 
        }
        return _cachedAroundElementsLight;
    }
}
