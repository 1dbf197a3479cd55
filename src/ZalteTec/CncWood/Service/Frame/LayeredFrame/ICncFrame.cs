using ZalteTec.CncWood.ExporterConfiguration;

namespace ZalteTec.CncWood.Service.Frame.LayeredFrame
{
	/// <summary>
	/// A frame to export, with the settings it is analyzed with.
	/// </summary>
	public interface ICncFrame
	{
		FrameAnalyzerConfiguration FrameAnalyzerConfig { get; }
	}
}
