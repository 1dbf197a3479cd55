using Autodesk.Revit.DB;
using ZalteTec.Common.ValueProviders.Interfaces;

namespace ZalteTec.CncUtils.Model.FileNamimg
{
	/// <summary>
	/// Gives the name of the file that an element is exported to.
	/// </summary>
	public interface IFileNameProvider : IValueProvider<Element, string>
	{
	}
}
