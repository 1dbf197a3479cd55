using ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace ZalteTec.CncWood.Service.Frame.LayeredFrame.Parsed
{
	/// <summary>
	/// A framing member of a layer, parsed with its cuts.
	/// </summary>
	public interface IParsedBeamWithCuts
	{
		IParsedElement ParsedBeam { get; }
	}
}
