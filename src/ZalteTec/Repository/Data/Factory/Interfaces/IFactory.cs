namespace ZalteTec.Repository.Data.Factory.Interfaces
{
    /// <summary>
    /// Constructs a result from an argument.
    /// </summary>
    public interface IFactory<TResult, TArgument>
    {
        TResult Construct(TArgument argument);
    }
}
