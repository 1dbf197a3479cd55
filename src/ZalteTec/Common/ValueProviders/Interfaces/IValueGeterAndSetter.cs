namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 值获取和赋值接口
    /// </summary>
    /// <typeparam name="T">接收值的对象类型</typeparam>
    /// <typeparam name="TSource">值的来源类型</typeparam>
    /// <typeparam name="TValue">值的类型</typeparam>
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        /// <summary>
        /// 参数提供器
        /// </summary>
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
