namespace qualelia.Computations
{
    /// <summary>
    /// An expression that holds one value, seen without its types.
    /// </summary>
    public interface icwi : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        CursorValue ifc(ComputationKey key);
    }
}
