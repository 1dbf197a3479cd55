using System.Reflection;

namespace ZalteTec.Revit.FramingExtensions4D.Classes.UserSettings.General
{
	/// <summary>
	/// An installed product's name and version, read from its assembly.
	/// </summary>
	public class PackageComponent
	{
		public PackageComponent(Assembly assembly)
		{
			DisplayName = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
			DisplayVersion = assembly.GetName().Version.ToString();
		}

		public string DisplayName { get; }
		public string DisplayVersion { get; }
	}
}
