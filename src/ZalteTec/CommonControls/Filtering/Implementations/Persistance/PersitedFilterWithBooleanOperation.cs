namespace ZalteTec.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the parameter of the available filter it names, and the value to filter by.
    /// </summary>
    public class PersitedFilterWithBooleanOperation
    {
        public object Parameter { get; set; }
        public object Value { get; set; }
    }
}
