/*
 * Declares a contract for turning an item of any type into the dimensions created for it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Dimensions an item.
/// </summary>
public interface IElementMeasurer<T>
{
    /// <summary>
    /// Returns a sequence of dimensions, so one item may yield several or none.
    /// </summary>
    IEnumerable<Dimension> Measure(T item);
}
