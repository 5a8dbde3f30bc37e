namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// Reads the values of type T of an applied expression.
    /// </summary>
    public interface IConverter<T>
    {
    }

    /// <summary>
    /// Converter made from an expression applied to a context.
    /// </summary>
    public abstract class Converter<TExpression, T> : IConverter<T>
        where TExpression : Expression<T>
    {
        protected Converter(TExpression expression, IImplContext context)
        {
        }
    }

    /// <summary>
    /// Converter of a channel property.
    /// </summary>
    public abstract class ChannelPropertyConverter<TProperty, T> : Converter<TProperty, T>
        where TProperty : ChannelProperty<T>
    {
        protected ChannelPropertyConverter(TProperty expression, IImplContext context)
            : base(expression, context)
        {
        }
    }

    /// <summary>
    /// Converter of an event property.
    /// </summary>
    public abstract class EventPropertyConverter<TProperty, T> : Converter<TProperty, T>
        where TProperty : EventProperty<T>
    {
        protected EventPropertyConverter(TProperty expression, IImplContext context)
            : base(expression, context)
        {
        }
    }

    /// <summary>
    /// Converter of an event field property.
    /// </summary>
    public abstract class FieldPropertyConverter<TProperty, T> : Converter<TProperty, T>
        where TProperty : FieldProperty<T>
    {
        protected FieldPropertyConverter(TProperty expression, IImplContext context)
            : base(expression, context)
        {
        }
    }
}
