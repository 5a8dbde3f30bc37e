/*
 * Its constructor treats any function that is not missing as a final winner.
 */
namespace beldaLor.Computation.Functions;

public sealed class OneOfFunctionOptimizer<TFunction, TData> : OtherAndNoneFunctionOptimizer<TFunction, TData>
    where TFunction : ICanBeMissingFunction<TData>
{
    public OneOfFunctionOptimizer() => HasFinalWinner = i => !i.IsMissing();
}
