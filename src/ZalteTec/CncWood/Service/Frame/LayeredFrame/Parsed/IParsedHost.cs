using ZalteTec.ElementUtils.StorageClasses;

namespace ZalteTec.CncWood.Service.Frame.LayeredFrame.Parsed
{
	/// <summary>
	/// A parsed host (a wall): its frame and its bounding planes.
	/// </summary>
	public interface IParsedHost
	{
		ICncFrame Frame { get; }
		BoundingPlanes BP { get; }
	}
}
