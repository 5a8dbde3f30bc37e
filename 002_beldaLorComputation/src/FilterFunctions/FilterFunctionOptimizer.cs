/*
 * Adds nothing to its base optimizer; unlike OneOfFunctionOptimizer, its constructor sets no
 * HasFinalWinner.
 */
using beldaLor.Computation.Functions;

namespace beldaLor.Computation.FilterFunctions;

public sealed class FilterFunctionOptimizer<TFunction, TData> : OtherAndNoneFunctionOptimizer<TFunction, TData>
    where TFunction : ICanBeMissingFunction<TData>
{
    public FilterFunctionOptimizer()
    {
    }
}
