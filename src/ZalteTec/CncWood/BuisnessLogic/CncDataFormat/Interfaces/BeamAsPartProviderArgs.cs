using ZalteTec.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Interfaces
{
	/// <summary>
	/// A framing member with the host and layer it stands in.
	/// </summary>
	public class BeamAsPartProviderArgs
	{
		public IParsedHost Frame { get; set; }
		public IParsedLayer Layer { get; set; }
		public IParsedBeamWithCuts Beam { get; set; }
	}
}
