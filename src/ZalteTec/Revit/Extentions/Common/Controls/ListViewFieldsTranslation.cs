/*
 * Maps the three known group names to localized labels unless the language is English. Any other
 * name is returned unchanged.
 */
using Ac.Mui;

namespace ZalteTec.Revit.Extentions.Common.Controls;
public class ListViewFieldsTranslation
{
	public static string TranslateGroupField(string value)
	{
		// In English the name is returned as it is, so no lookup is made.
		if (Localization.Language == "en")
		{
			return value;
		}
		if (value == "Identity Data")
		{
			return Localization.GetString("labelIdentityData", "Identity Data.");
		}
		if (value == "Other")
		{
			return Localization.GetString("labelOther", "Other.");
		}
		if (value == "Graphics")
		{
			return Localization.GetString("labelGraphics", "Graphics.");
		}
		return value;
	}
}
