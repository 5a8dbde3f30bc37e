namespace beldaLor.Computation;

/// <summary>
/// Iterator of a function marked <see cref="Attributes.VariadicAttribute"/>: its last argument
/// repeats, so the function takes any number of them.
/// </summary>
public abstract class VariadicFunctionIterator<TFunction, TData> : ArrayFunctionIterator<TFunction, TData>
    where TFunction : ArrayFunction<TData>
{
    protected VariadicFunctionIterator(TFunction function, IDataRange xRange) : base(function, xRange)
    { }

    /// <summary>
    /// The current values of the arguments from the given position to the last.
    /// </summary>
    protected IEnumerable<T> ArgumentsFrom<T>(int first)
    {
        for (var position = first; position < ArgumentCount; ++position)
            yield return Argument<T>(position);
    }
}
