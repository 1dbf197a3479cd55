/*
 * Wraps a supplied Revit element name provider into a file name provider that uses the ".CDT"
 * extension.
 */
using Autodesk.Revit.DB;
using ZalteTec.CncUtils.Model.FileNamimg;
using ZalteTec.CncUtils.Model.FileNamimg.Providers;

namespace ZalteTec.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            // Each call builds a new provider; nothing is cached.
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
