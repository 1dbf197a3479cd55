namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 值设置器接口
    /// </summary>
    public interface IValueSetter<in T, in TValue>
    {
        /// <summary>
        /// 设值
        /// </summary>
        bool SetValue(T item, TValue value);
    }

}
