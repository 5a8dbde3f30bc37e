namespace beldaLor.Computation.Functions;

/// <summary>
/// Optimizer for functions whose arguments can be missing. HasFinalWinner tells whether an
/// argument settles the result on its own, so the arguments after it need not be evaluated.
/// </summary>
public abstract class OtherAndNoneFunctionOptimizer<TFunction, TData> : FunctionOptimizer<TFunction, TData>
    where TFunction : ICanBeMissingFunction<TData>
{
    protected Func<TFunction, bool> HasFinalWinner { get; init; } = _ => false;
}
