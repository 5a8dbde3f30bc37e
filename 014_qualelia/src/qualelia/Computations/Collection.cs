namespace qualelia.Computations
{
    /// <summary>
    /// An expression whose values are held in an array, seen without its types.
    /// </summary>
    public interface Collection : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        CursorBase2 ifb(ComputationKey key);
        object ido { get; }
    }
}
