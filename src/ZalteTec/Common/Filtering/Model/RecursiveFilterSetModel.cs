using System.Collections.Generic;
using ZalteTec.CommonControls.Filtering.Implementations.Persistance;

namespace ZalteTec.Common.Filtering.Model
{
    /// <summary>
    /// A saved filter set: its rules and its sub-sets (null at a leaf), joined by its operation.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public FilterBooleanOperation BooleanOperation { get; set; }
        public List<PersitedFilterWithBooleanOperation> Filters { get; set; } = new List<PersitedFilterWithBooleanOperation>();
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
