/*
 * Expression pairing a Source expression with a reflected PropertyInfo; Bind opens an IFlatCursor
 * per ComputationKey.
 */
using System;
using System.Reflection;

namespace qualelia.Computations
{
    public interface IPropertyAccessor : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        IExpression Source { get; }
        IFlatCursor Bind(ComputationKey key);
        PropertyInfo Property { get; }
    }
}
