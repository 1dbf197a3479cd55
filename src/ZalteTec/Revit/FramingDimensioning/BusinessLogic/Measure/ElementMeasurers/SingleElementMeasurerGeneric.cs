/*
 * Produces dimensions for a single Revit element: each call builds a fresh ElementMeasurerGeneric,
 * assigns it the dimension type named by the stored rule, then measures the element with that rule
 * and view.
 */
using System.Collections.Generic;

using ZalteTec.Common.ValueProviders.Implementations;
using ZalteTec.ElementExtentions;
using ZalteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZalteTec.Revit.FramingDimensioning.DataAccess.Repositories;

using Autodesk.Revit.DB;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric :

        IElementMeasurer<Element>
    {
        private DocumentContainer _docH;

        private ElementMeasureRule _measurementRule;

        private DimensionTypesRepository _dimensionTypeProvider;

        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null rather than an empty collection when the element is null, so callers must
        /// check before enumerating.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> result = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer;

                // With a view, the measurer gets a provider fixed to that view; otherwise it is
                // built from the UI document alone.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Looks up the rule's dimension type by id and assigns it before measuring, so the
                // dimensions created use it.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule, _view);
            }

            return result;
        }
    }
}
