using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui;
/// <summary>
/// Translates texts by their codes. The translations of a language stand in the file
/// "&lt;language&gt;.txt" beside the assembly that asks, one "code=text" a line; for "en", and
/// for a code with no translation, the default stands.
/// </summary>
public static class Localization
{
	/// <summary>
	/// The two-letter code of the current language.
	/// </summary>
	public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

	public static string GetString(string mlCode, string defaultValue)
	{
		return GetString(typeof(Localization).Assembly, mlCode, defaultValue, null, false, false);
	}

	/// <summary>
	/// language: the language to translate into, null for the current one; codeIfMissing: the code
	/// stands, not the default, where there is no translation; ignoreLanguage: no lookup is made,
	/// as for "en".
	/// </summary>
	public static string GetString(Assembly assembly, string mlCode, string defaultValue, string? language, bool codeIfMissing, bool ignoreLanguage)
	{
		language ??= Language;
		var file = Path.Combine(Path.GetDirectoryName(assembly.Location), language + ".txt");
		if (!ignoreLanguage && language != "en" && File.Exists(file))
		{
			foreach (var line in File.ReadAllLines(file))
			{
				var at = line.IndexOf('=');
				if (at > 0 && line.Substring(0, at) == mlCode)
				{
					return line.Substring(at + 1);
				}
			}
		}
		return codeIfMissing ? mlCode : defaultValue;
	}

	/// <summary>
	/// Each control, the container and those nested in it, takes the translation of its Name and
	/// keeps its text where there is none.
	/// </summary>
	public static void SetControlsText(Control container)
	{
		container.Text = GetString(container.Name, container.Text);
		foreach (Control control in container.Controls)
		{
			SetControlsText(control);
		}
	}
}
