namespace qualelia.Computations
{
    /// <summary>
    /// A cursor that knows the series it was created by.
    /// </summary>
    public interface ISeriesOwner<TSeries, TSource, TResult>
        where TSeries : ISeriesType<TSource, TResult>
    {
        TSeries Source { get; }
    }
}
