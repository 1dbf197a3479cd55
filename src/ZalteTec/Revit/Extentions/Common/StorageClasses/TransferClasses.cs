/*
 * Holds plain data for passing results between Revit code: one class pairs a point with a list of
 * elements, the other a main element with its related elements, and both carry an untyped extra
 * slot.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.Extentions.Common.StorageClasses
{
    public class PointAndElements
    {
        public XYZ Point;
        public List<Element> Elements;
        public object AdditionalData;

        /// <summary>
        /// Elements stays null unless initElements is true, so callers must check before adding.
        /// </summary>
        public PointAndElements(XYZ point = null, bool initElements = false)
        {
            if (initElements)
            {
                Elements = new List<Element>();
            }
            if (point != null)
            {
                Point = point;
            }
        }

        public PointAndElements(XYZ point, Element element)
        {
            Point = point;
            // Inside a constructor Elements is always still null here, so each instance gets a new
            // one-item list.
            if (Elements == null)
            {
                Elements = new List<Element>();
            }
            Elements.Add(element);
        }
    }

    public class RelatedElementsList
    {
        public Element MainElement;
        public List<Element> RelatedElements;
        public object AdditionalObject;

        public RelatedElementsList(Element mainElement)
        {
            MainElement = mainElement;
            RelatedElements = new List<Element>();
        }

        /// <summary>
        /// Duplicates and nulls are accepted as given.
        /// </summary>
        public void AddRelatedElement(Element element)
        {
            RelatedElements.Add(element);
        }
    }
}
