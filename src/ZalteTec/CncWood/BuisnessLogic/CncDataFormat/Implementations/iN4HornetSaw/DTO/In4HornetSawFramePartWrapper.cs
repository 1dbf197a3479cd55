using ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Interfaces;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO
{
	/// <summary>
	/// A saw board with the framing member it was made from.
	/// </summary>
	public class In4HornetSawFramePartWrapper
	{
		public In4HornetSawFramePartWrapper(Board board, BeamAsPartProviderArgs part)
		{
			Board = board;
			Part = part;
		}

		public Board Board { get; }
		public BeamAsPartProviderArgs Part { get; }
	}
}
