using System.Collections.Generic;

namespace ZalteTec.Common.Filtering.Interfaces
{
    /// <summary>
    /// A filter made of its member filters.
    /// </summary>
    public interface ICompositionFilter<T> : IFilter<T>
    {
        IList<IFilter<T>> Filters { get; }
    }
}
