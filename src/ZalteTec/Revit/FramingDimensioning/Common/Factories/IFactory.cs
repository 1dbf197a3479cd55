namespace ZalteTec.Revit.FramingDimensioning.Common.Factories
{
    /// <summary>
    /// Creates a result from an argument.
    /// </summary>
    public interface IFactory<TResult, TArgument>
    {
        TResult Create(TArgument argument);
    }
}
