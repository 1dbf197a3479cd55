using ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace ZalteTec.Revit.FramingExtensions4D.Classes.CNC
{
	/// <summary>
	/// Types of the BTLx XML format.
	/// </summary>
	public static class BTLxXml
	{
		/// <summary>
		/// A marking's text: whether it has one, where it stands, and whether it is rotated so
		/// that it overlaps.
		/// </summary>
		public class TextType
		{
			public bool RotatedAsOverllaping { get; set; }
			public BtlMarkingTextYesNo TextYesNo { get; set; }
			public BtlMarkingVerticalPosition VerticalPosition { get; set; }
			public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
		}
	}
}
