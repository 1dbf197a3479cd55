using System.Collections.Generic;
using ZalteTec.CncWood.Utils;
using ZalteTec.Revit.FramingExtensions4D.Classes.CNC.UserControls.MainPanel.MarkingConfig.Utils;

namespace ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
	/// <summary>
	/// The marking settings of each CNC element type.
	/// </summary>
	public class MarkingConfiguration
	{
		public Dictionary<CNCElementType, ElementTypeMarkingConfig> ElementTypes { get; set; } = new Dictionary<CNCElementType, ElementTypeMarkingConfig>();

		/// <summary>
		/// A type without settings gets settings that name no parameter, so it marks with the
		/// defaults.
		/// </summary>
		public ElementTypeMarkingConfig GetMarkingConfigForElementType(CNCElementType elementType)
		{
			return ElementTypes.TryGetValue(elementType, out var config) ? config : new ElementTypeMarkingConfig();
		}
	}
}
