namespace ZalteTec.CncWood.Service.Frame.LayeredFrame.Parsed
{
	/// <summary>
	/// A parsed layer of a host.
	/// </summary>
	public interface IParsedLayer
	{
	}
}
