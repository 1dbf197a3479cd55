using System.Linq;
using Autodesk.Revit.DB;

namespace ZalteTec.ElementUtils.MaterialUtils
{
    public static class MaterialExtensions
    {
        /// <summary>
        /// The member's structural material, else the first of its materials, else null.
        /// </summary>
        public static Material GetStructuralOrFirstElementMaterial(this FamilyInstance member)
        {
            var id = member.StructuralMaterialId != ElementId.InvalidElementId
                ? member.StructuralMaterialId
                : member.GetMaterialIds(false).FirstOrDefault();
            return id == null ? null : member.Document.GetElement(id) as Material;
        }
    }
}
