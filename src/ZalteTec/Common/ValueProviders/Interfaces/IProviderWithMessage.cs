namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 消息提供者
    /// </summary>
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        /// <summary>
        /// 消息
        /// </summary>
        string Message { get; set; }
    }
}
