/*
 * Typed expression, built on ComputationBase<TResult>, that pairs a TSource source expression with
 * a reflected PropertyInfo. Every binding route, meaning the public Bind, both explicit interface
 * Binds and Compile, ends in one new NodeSequence over this accessor and the given key, so each
 * call gets its own cursor.
 */
using System;
using System.Reflection;

namespace qualelia.Computations
{
    public sealed class PropertyAccessor<TSource, TResult> : ComputationBase<TResult>, IEquatable<IObjectNode>, ICloneable, IDisposable, ITypedExpression<TResult>, IExpression, IObjectNode, IServiceHost, ICursor<TSource, TResult>, ITypedPropertyAccessor<TResult>, IPropertyAccessor
    {
        readonly ITypedExpression<TSource> source;
        readonly PropertyInfo property;

        public PropertyInfo Property
        {
            get
            {
                return property;
            }
        }

        public IStepCursor<TSource, TResult> Bind(ComputationKey key)
        {
            return new NodeSequence<PropertyAccessor<TSource, TResult>, TSource, TResult>(this, key);
        }

        public ITypedExpression<TSource> Source
        {
            get
            {
                return source;
            }
        }

        /// <summary>
        /// Explicit implementation so callers holding only ITypedPropertyAccessor&lt;TResult&gt;
        /// get the same NodeSequence, converted to IRowCursor&lt;TResult&gt;.
        /// </summary>
        IRowCursor<TResult> ITypedPropertyAccessor<TResult>.Bind(ComputationKey key)
        {
            return Bind(key);
        }

        /// <summary>
        /// The untyped view returns the same typed source object.
        /// </summary>
        IExpression IPropertyAccessor.Source
        {
            get
            {
                return Source;
            }
        }

        /// <summary>
        /// Untyped route to the same NodeSequence, returned as IFlatCursor.
        /// </summary>
        IFlatCursor IPropertyAccessor.Bind(ComputationKey key)
        {
            return Bind(key);
        }

        /// <summary>
        /// Compiling is the same as binding: the returned enumerator is the new NodeSequence for
        /// this key.
        /// </summary>
        public override ITypedEnumerator<TResult> Compile(ComputationKey key)
        {
            return Bind(key);
        }
    }
}
