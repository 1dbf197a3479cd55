using ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace ZalteTec.CncWood.ExporterConfiguration
{
	/// <summary>
	/// The settings that a frame is analyzed and exported with.
	/// </summary>
	public class FrameAnalyzerConfiguration
	{
		public MarkingConfiguration MarkingConfig { get; set; } = new MarkingConfiguration();
	}
}
