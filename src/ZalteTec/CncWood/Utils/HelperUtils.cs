using Autodesk.Revit.DB;

namespace ZalteTec.CncWood.Utils
{
	public static class HelperUtils
	{
		/// <summary>
		/// The element's CNC kind from its category; an element that isn't a framing member gets
		/// the given kind, or None where that is null.
		/// </summary>
		public static CNCElementType DefineCncElementType(Element element, CNCElementType? otherwise)
		{
			switch ((BuiltInCategory?)element.Category?.Id.Value)
			{
				case BuiltInCategory.OST_StructuralFraming:
					return CNCElementType.StructuralFraming;
				case BuiltInCategory.OST_StructuralColumns:
					return CNCElementType.StructuralColumn;
				default:
					return otherwise ?? CNCElementType.None;
			}
		}
	}
}
