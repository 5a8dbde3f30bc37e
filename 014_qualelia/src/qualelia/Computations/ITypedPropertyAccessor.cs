/*
 * Typed property accessor whose Bind returns IRowCursor<TResult> rather than the untyped
 * IFlatCursor.
 */
namespace qualelia.Computations
{
    public interface ITypedPropertyAccessor<TResult> : ITypedExpression<TResult>, System.IEquatable<IObjectNode>, System.ICloneable, System.IDisposable, IExpression, IObjectNode, IServiceHost, IPropertyAccessor
    {
        IRowCursor<TResult> Bind(ComputationKey key);
    }
}
