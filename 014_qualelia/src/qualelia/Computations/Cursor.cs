namespace qualelia.Computations
{
    /// <summary>
    /// Typed form of <see cref="Collection"/>.
    /// </summary>
    public interface Cursor<T> : Collection, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
    }
}
