using Autodesk.Revit.DB;

namespace ZalteTec.Revit.Extentions.ExtensionMethods
{
    public static class ElementParameterExtensions
    {
        /// <summary>
        /// The value of the element's parameter of that name as text, or null where there is no
        /// element or no such parameter.
        /// </summary>
        public static string GetParameterValueString(this Element element, string name)
        {
            var parameter = element?.LookupParameter(name);
            if (parameter == null)
            {
                return null;
            }
            return parameter.StorageType == StorageType.String ? parameter.AsString() : parameter.AsValueString();
        }
    }
}
