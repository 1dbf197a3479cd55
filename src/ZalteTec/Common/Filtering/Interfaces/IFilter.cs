namespace ZalteTec.Common.Filtering.Interfaces
{
    /// <summary>
    /// Tells whether an element passes.
    /// </summary>
    public interface IFilter<T>
    {
        bool Pass(T element);
    }
}
