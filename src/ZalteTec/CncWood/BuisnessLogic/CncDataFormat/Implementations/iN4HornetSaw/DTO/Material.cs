namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO
{
	/// <summary>
	/// A board's lumber; sizes and length in inches.
	/// </summary>
	public class Material
	{
		public string Description { get; set; }
		public string Grade { get; set; }
		public string Species { get; set; }
		public string Size { get; set; }
		public double ActualThickness { get; set; }
		public double ActualWidth { get; set; }
		public double ActualLength { get; set; }
	}
}
