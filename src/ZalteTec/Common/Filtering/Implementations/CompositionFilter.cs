using System.Collections.Generic;
using System.Linq;
using ZalteTec.Common.Filtering.Interfaces;
using ZalteTec.Common.Filtering.Model;

namespace ZalteTec.Common.Filtering.Implementations
{
    /// <summary>
    /// And passes an element that every member passes; Or, one that any member passes.
    /// </summary>
    public class CompositionFilter<T> : ICompositionFilter<T>
    {
        private readonly FilterBooleanOperation _operation;

        public CompositionFilter(FilterBooleanOperation operation)
        {
            _operation = operation;
        }

        public IList<IFilter<T>> Filters { get; } = new List<IFilter<T>>();

        public bool Pass(T element)
        {
            return _operation == FilterBooleanOperation.And ? Filters.All(f => f.Pass(element)) : Filters.Any(f => f.Pass(element));
        }
    }
}
