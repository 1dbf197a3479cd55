/*
 * Stores pairs that link an inserted Revit element to a related element, adds them from two
 * elements or a ready item, and removes one by the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZalteTec.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// 追加項目
        /// </summary>
        /// <param name="RelatedElement"></param>
        /// <param name="InsertedElement"></param>
        /// <returns></returns>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the other overload, so its null check on Items also covers this path.
            AddItem(item);
            return item;
        }

        /// <summary>
        /// 追加項目
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that outside code can set to null, so it is recreated before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        /// <summary>
        /// データの削除
        /// </summary>
        /// <param name="Inserted"></param>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Only the first match is removed. Later items with the same UniqueId stay.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Leaving the loop right after Remove stops enumeration of a list that has
                        // just changed, which would otherwise throw.
                        break;
                    }
                }
            }
        }

    }
}
