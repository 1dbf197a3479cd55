namespace ZalteTec.BimCore.Enums
{
    /// <summary>
    /// Where a listed parameter's value comes from.
    /// </summary>
    public enum ParameterSource
    {
        None,
        CalculatedByConfiguration
    }
}
