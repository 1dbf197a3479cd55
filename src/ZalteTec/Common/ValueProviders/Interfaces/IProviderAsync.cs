using System.Threading.Tasks;
namespace ZalteTec.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 异步值提供者
    /// </summary>
    public interface IProviderAsync<T>
    {
        /// <summary>
        /// 异步提供值
        /// </summary>
        Task<T> Provide();
    }
}
