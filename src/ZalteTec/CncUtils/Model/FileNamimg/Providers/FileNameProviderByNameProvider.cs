using Autodesk.Revit.DB;

namespace ZalteTec.CncUtils.Model.FileNamimg.Providers
{
	/// <summary>
	/// The file name is the name that the name provider gives the element, with the extension.
	/// </summary>
	public class FileNameProviderByNameProvider : IFileNameProvider
	{
		private readonly string _extension;
		private readonly INameProvider<Element> _nameProvider;

		public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
		{
			_extension = extension;
			_nameProvider = nameProvider;
		}

		public string Provide(Element item)
		{
			return _nameProvider.Provide(item) + _extension;
		}
	}
}
