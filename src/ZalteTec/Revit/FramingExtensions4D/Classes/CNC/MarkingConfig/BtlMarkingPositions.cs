namespace ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
	/// <summary>
	/// Whether a BTL marking carries text.
	/// </summary>
	public enum BtlMarkingTextYesNo
	{
		Yes,
		No
	}

	public enum BtlMarkingVerticalPosition
	{
		top,
		middle,
		bottom
	}

	public enum BtlMarkingHorizontalPosition
	{
		left,
		center,
		right
	}
}
