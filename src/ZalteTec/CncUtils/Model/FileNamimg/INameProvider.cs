using ZalteTec.Common.ValueProviders.Interfaces;

namespace ZalteTec.CncUtils.Model.FileNamimg
{
	/// <summary>
	/// Gives an item's name.
	/// </summary>
	public interface INameProvider<in T> : IValueProvider<T, string>
	{
	}
}
