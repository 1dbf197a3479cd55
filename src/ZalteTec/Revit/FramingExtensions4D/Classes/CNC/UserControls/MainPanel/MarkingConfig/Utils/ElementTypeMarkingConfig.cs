using Autodesk.Revit.DB;
using ZalteTec.ElementExtentions;
using ZalteTec.Revit.Extentions.ExtensionMethods;

namespace ZalteTec.Revit.FramingExtensions4D.Classes.CNC.UserControls.MainPanel.MarkingConfig.Utils
{
	/// <summary>
	/// The marking settings of one CNC element type: the element parameter that each marking
	/// value is read from.
	/// </summary>
	public class ElementTypeMarkingConfig
	{
		public string MarkLabelParameter { get; set; }
		public string MemberTypeParameter { get; set; }
		public string MemberTypeIdParameter { get; set; }
		public string MaterialParameter { get; set; }
		public string SpeciesParameter { get; set; }

		public string GenerateMarkLabelName(Element element, string defaultValue, DocumentContainer docH) => Generate(element, MarkLabelParameter, defaultValue);
		public string GenerateMemberTypeName(Element element, string defaultValue, DocumentContainer docH) => Generate(element, MemberTypeParameter, defaultValue);
		public string GenerateMemberTypeIdName(Element element, string defaultValue, DocumentContainer docH) => Generate(element, MemberTypeIdParameter, defaultValue);
		public string GenerateMaterialName(Element element, string defaultValue, DocumentContainer docH) => Generate(element, MaterialParameter, defaultValue);
		public string GenerateSpeciesName(Element element, string defaultValue, DocumentContainer docH) => Generate(element, SpeciesParameter, defaultValue);

		/// <summary>
		/// The value of the named parameter, or the default where the element has none.
		/// </summary>
		private static string Generate(Element element, string parameterName, string defaultValue)
		{
			return element.GetParameterValueString(parameterName) ?? defaultValue;
		}
	}
}
