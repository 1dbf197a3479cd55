using System;
using System.Globalization;
using Autodesk.Revit.DB;
using ZalteTec.Common.Filtering.Interfaces;
using ZalteTec.Revit.Extentions.ExtensionMethods;

namespace ZalteTec.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Passes an element whose parameter of the given name has the value, compared as text.
    /// </summary>
    public class ParameterValueFilter : IFilterBy<Element, string, object?>
    {
        public ParameterValueFilter(string parameter)
        {
            Parameter = parameter;
        }

        public string Parameter { get; }
        public object? Value { get; set; }

        public bool Pass(Element element)
        {
            return element.GetParameterValueString(Parameter) == Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
