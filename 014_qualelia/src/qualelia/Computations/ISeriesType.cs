namespace qualelia.Computations
{
    /// <summary>
    /// A series of TResult computed from a source expression of TSource.
    /// </summary>
    public interface ISeriesType<TSource, TResult> : ITypedExpression<TResult>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        new ITypedExpression<TSource> Source { get; }
        ISeriesCursorOf<TSource, TResult> CreateCursor(ComputationKey key);
    }
}
