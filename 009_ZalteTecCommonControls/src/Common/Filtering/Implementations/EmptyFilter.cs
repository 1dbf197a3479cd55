using ZalteTec.Common.Filtering.Interfaces;

namespace ZalteTec.Common.Filtering.Implementations
{
    /// <summary>
    /// Filters nothing out.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
        public bool Pass(T element)
        {
            return true;
        }
    }
}
