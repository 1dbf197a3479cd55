using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZalteTec.Common.ValueProviders.Interfaces;
using ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ZalteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Measures a framing member's length along its location line.
/// </summary>
public class ElementMeasurerGeneric
{
    private readonly UIDocument _uiDoc;
    private readonly IProvider<View> _viewProvider;

    public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
    {
        _uiDoc = uiDoc;
        _viewProvider = viewProvider;
        Dimensioner = new Dimensioner(uiDoc.Document);
    }

    public Dimensioner Dimensioner { get; }

    /// <summary>
    /// Dimensions the member in the view given, else the provider's, else the active view, with
    /// the dimension line at the rule's offset from the member in the view's plane.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        view ??= _viewProvider?.Provide() ?? _uiDoc.Document.ActiveView;
        var line = (Line)((LocationCurve)element.Location).Curve;
        var measurement = new MeasurementBase
        {
            MeasureLine = line,
            MeasurementCategoryType = Math.Abs(line.Direction.Z) < 1e-9 ? MeasurementCategory.Horizontal
                : Math.Abs(Math.Abs(line.Direction.Z) - 1) < 1e-9 ? MeasurementCategory.Vertical
                : MeasurementCategory.Sloped
        };
        measurement.References.Append(line.GetEndPointReference(0));
        measurement.References.Append(line.GetEndPointReference(1));
        var offset = view.ViewDirection.CrossProduct(line.Direction).Normalize() * rule.Offset;
        measurement.MoveTo(line.GetEndPoint(0) + offset);
        return new List<Dimension> { Dimensioner.CreateDimension(measurement, view) };
    }
}
