namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// A function of the HD API layer that yields values of type T; it is stored under its
    /// serialized name and applied through the converter it creates.
    /// </summary>
    public abstract class Function<T>
    {
        public abstract IFunctionConverter<T> CreateConverter(IImplContext context);
    }

    /// <summary>
    /// Reads the values of type T of an applied function.
    /// </summary>
    public interface IFunctionConverter<T>
    {
    }

    /// <summary>
    /// Converter made from a function applied to a context.
    /// </summary>
    public abstract class FunctionConverter<TFunction, T> : IFunctionConverter<T>
        where TFunction : Function<T>
    {
        protected FunctionConverter(TFunction function, IImplContext context)
        {
        }
    }

    /// <summary>
    /// Where a function converter reads its input values from.
    /// </summary>
    public interface IValueSource
    {
    }

    /// <summary>
    /// Marks a type that is stored in the serialized form of a computation.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class SerializedTypeAttribute : System.Attribute
    {
    }

    /// <summary>
    /// The name a type or member is stored under in the serialized form.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Property)]
    public sealed class SerializedNameAttribute : System.Attribute
    {
        public SerializedNameAttribute(string name)
        {
        }
    }
}
