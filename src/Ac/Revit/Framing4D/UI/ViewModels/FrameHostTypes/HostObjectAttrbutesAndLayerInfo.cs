namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
	/// <summary>
	/// A frame host type's settings with its layers.
	/// </summary>
	public class HostObjectAttrbutesAndLayerInfo
	{
	}
}
