namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 值提供者
    /// </summary>
    /// <typeparam name="T">参数类型</typeparam>
    /// <typeparam name="TValue">值类型</typeparam>
    public interface IValueProvider<in T, out TValue>
    {
        /// <summary>
        /// 提供值
        /// </summary>
        TValue Provide(T item);
    }

    /// <summary>
    /// 值提供者
    /// </summary>
    /// <typeparam name="T">参数类型</typeparam>
    /// <typeparam name="Y">参数类型</typeparam>
    /// <typeparam name="TValue">值类型</typeparam>
    public interface IValueProvider<in T, in Y, out TValue>
    {
        /// <summary>
        /// 提供值
        /// </summary>
        TValue Provide(T tItem, Y yItem);
    }

    /// <summary>
    /// 值提供者
    /// </summary>
    /// <typeparam name="T">参数类型</typeparam>
    /// <typeparam name="Y">参数类型</typeparam>
    /// <typeparam name="X">参数类型</typeparam>
    /// <typeparam name="TValue">值类型</typeparam>
    public interface IValueProvider<in T, in Y, in X, out TValue>
    {
        /// <summary>
        /// 提供值
        /// </summary>
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
