namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// An expression of the HD API layer that yields values of type T. Applying it to an
    /// implementation context gives the converter that reads those values.
    /// </summary>
    public abstract class Expression<T>
    {
        protected Expression()
        {
        }

        /// <summary>
        /// An argument expression, bound as a variable or a constant.
        /// </summary>
        protected Expression(IArgumentExpression argument, ArgumentBinding binding)
        {
        }

        public abstract IConverter<T> OnApply(IImplContext context);
    }

    /// <summary>
    /// How an argument is bound: read again on each evaluation, or fixed once.
    /// </summary>
    public enum ArgumentBinding
    {
        Variable = 0,
        Constant = 1,
    }

    /// <summary>
    /// An expression that can stand as a function's argument.
    /// </summary>
    public interface IArgumentExpression
    {
    }

    /// <summary>
    /// An argument naming a field of an event.
    /// </summary>
    public interface IEventFieldArgument : IArgumentExpression
    {
    }

    /// <summary>
    /// An argument naming a field over several merged events.
    /// </summary>
    public interface IMergedEventFieldArgument : IArgumentExpression
    {
    }

    /// <summary>
    /// The implementation context an expression or function is applied to.
    /// </summary>
    public interface IImplContext
    {
    }
}
