namespace qualelia.Computations
{
    /// <summary>
    /// Typed form of <see cref="icwi"/>.
    /// </summary>
    public interface Cursor3<T> : icwi, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
    }
}
