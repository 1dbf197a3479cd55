/*
 * Holds one dimension measurement's line, references, direction and category, and lets callers
 * move the line and check whether the measurement is sloped.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ZalteTec.Geometry.Extensions;

namespace ZalteTec.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Gives every new measurement an empty reference array, an empty duplicate-reference map
        /// and a zero direction; these setters are virtual, so a derived override runs here before
        /// the derived constructor body does.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// Stores the line returned by the MoveTo extension back into MeasureLine.
        /// </summary>
        public virtual void MoveTo(XYZ point)
        {
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
