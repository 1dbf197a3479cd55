namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 提供者
    /// </summary>
    public interface IProvider<T>
    {
        /// <summary>
        /// 提供值
        /// </summary>
        T Provide();
    }
}
