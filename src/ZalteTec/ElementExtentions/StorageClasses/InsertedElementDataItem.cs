using Autodesk.Revit.DB;

namespace ZalteTec.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One record: an inserted element and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
