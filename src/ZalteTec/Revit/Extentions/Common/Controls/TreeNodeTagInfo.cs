/*
 * Bundles a category id, an optional family id, a type id and a preview bitmap into one mutable
 * object. Both constructors fill these fields, and each property reads and writes its field
 * directly with no checks, so callers may replace any value later.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        #region Member Variables
        private ElementId _categoryId;
        /// <summary>
        /// Defaults to false and is set only by callers; no member here reads it.
        /// </summary>
        public bool NoImage { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves FamilyId null, since only the four-argument constructor sets it.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId= famId;
            _previewImage = image;
        }
        #endregion

        #region Properties
        private Bitmap _previewImage;
        private ElementId _typeId;
        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }
        private ElementId _familyId;
        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }
        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }
        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }
        #endregion
    }
}
