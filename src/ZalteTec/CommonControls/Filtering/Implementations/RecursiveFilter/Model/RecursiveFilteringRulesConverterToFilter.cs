/*
 * Turns a persisted, nested filter-set model into one composed filter tree. Each level gets a
 * composition chosen by its boolean operation, is filled with its converted parameter filters,
 * then gains one composed member per nested set built by recursion, and is returned to its parent.
 */
using ZalteTec.BimCore.Filtering.ParameterFilters;
using ZalteTec.CommonControls.Filtering.Implementations.Persistance;
using ZalteTec.Common.Filtering.Model;
using ZalteTec.Common.Filtering.Implementations;
using ZalteTec.Common.Filtering.Interfaces;
using System;
using System.Collections.Generic;

namespace ZalteTec.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {                                                                    
        public static IFilter<TElement> ConstructRecursiveFilter(
                    RecursiveFilterSetModel model,
                    List<IFilterBy<TElement, TParameter, object?>> availableFilters, 
                    ICompositionFilter<TElement>? filterComposition = null)
        {
            // The level's boolean operation picks the composition kind, and a fresh composition is
            // made at every level.
            filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);
            foreach (var filter in model.Filters)
            {
                var persitedFilter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, filter);
                // Filters the converter returns null for are dropped, so a level can hold fewer
                // members than the model lists.
                if (persitedFilter != null)
                {
                    filterComposition.Filters.Add(persitedFilter);
                }
            }

            // Nested sets are optional; without them the level holds only its own filters.
            if (model.RecursiveSets != null)
            {
                foreach (var set in model.RecursiveSets)
                {
                    // Each sub-set builds its own composition from its own operation and joins
                    // this level as a single member. A failure inside it is thrown on to the
                    // caller.
                    var resultSet = ConstructRecursiveFilter(set, availableFilters, filterComposition);
                    filterComposition.Filters.Add(resultSet);
                }
            }

            return filterComposition;
        }
    }
}
