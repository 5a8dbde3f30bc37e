namespace beldaLor.Computation;

/// <summary>
/// Rewrites calls of one function type before they are evaluated; the type arguments name the
/// function and the data it yields.
/// </summary>
public abstract class FunctionOptimizer<TFunction, TData>
    where TFunction : IChannel<TData>
{
}
