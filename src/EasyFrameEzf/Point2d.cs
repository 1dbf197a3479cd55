namespace EasyFrameEzf
{
	/// <summary>
	/// A point of an EZF part's outline.
	/// </summary>
	public class Point2d
	{
		public double X { get; set; }
		public double Y { get; set; }
	}
}
