using ZalteTec.Common.ValueProviders.Interfaces;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Interfaces
{
	/// <summary>
	/// Gives a framing member of a host as a part of a CNC data format.
	/// </summary>
	public interface IBeamAsPartProvider<out T> : IValueProvider<BeamAsPartProviderArgs, T>
	{
	}
}
