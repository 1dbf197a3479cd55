using System.Collections.Generic;
using System.Linq;
using ZalteTec.Common.Filtering.Interfaces;

namespace ZalteTec.CommonControls.Filtering.Implementations.Persistance
{
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// A copy of the available filter that the rule names, set to the rule's value, or null
        /// where the rule names none of them.
        /// </summary>
        public static IFilter<TElement> ConvertToParameterValueFilter(List<IFilterBy<TElement, TParameter, object?>> availableFilters, PersitedFilterWithBooleanOperation rule)
        {
            var available = availableFilters.FirstOrDefault(f => Equals(f.Parameter, rule.Parameter));
            if (available == null)
            {
                return null;
            }
            var filter = (IFilterBy<TElement, TParameter, object?>)available.Clone();
            filter.Value = rule.Value;
            return filter;
        }
    }
}
