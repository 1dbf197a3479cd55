namespace ZalteTec.CncWood.Utils
{
	/// <summary>
	/// The kind of framing member that a CNC machine cuts.
	/// </summary>
	public enum CNCElementType
	{
		None,
		StructuralFraming,
		StructuralColumn
	}
}
