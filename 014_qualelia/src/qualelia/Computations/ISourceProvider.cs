namespace qualelia.Computations
{
    /// <summary>
    /// An expression computed from a source expression, seen without its types.
    /// </summary>
    public interface ISourceProvider : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        IExpression Source { get; }
        IInnerCursorHolder CreateCursor(ComputationKey key);
    }
}
