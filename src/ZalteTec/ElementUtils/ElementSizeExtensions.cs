using Autodesk.Revit.DB;

namespace ZalteTec.ElementUtils
{
    public static class ElementSizeExtensions
    {
        /// <summary>
        /// The member's width, from its "b" parameter (instance first, then type), in feet.
        /// </summary>
        public static double GetB(this Element element)
        {
            return GetInstanceOrTypeDouble(element, "b");
        }

        /// <summary>
        /// The member's depth, from its "d" parameter (instance first, then type), in feet.
        /// </summary>
        public static double GetBeamD(this Element element)
        {
            return GetInstanceOrTypeDouble(element, "d");
        }

        private static double GetInstanceOrTypeDouble(Element element, string name)
        {
            var parameter = ParameterUtilsAc.GetParameter(element, name)
                ?? element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
            return parameter?.AsDouble() ?? 0;
        }
    }
}
