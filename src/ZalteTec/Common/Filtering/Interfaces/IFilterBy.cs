using System;

namespace ZalteTec.Common.Filtering.Interfaces
{
    /// <summary>
    /// A filter that compares one parameter of an element with a value; a clone can be set to
    /// another value.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue> : IFilter<TElement>, ICloneable
    {
        TParameter Parameter { get; }
        TValue Value { get; set; }
    }
}
