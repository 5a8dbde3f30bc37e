using System.Collections.Generic;
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    /// <summary>
    /// Logical OR filter function.
    /// </summary>
    [FunctionName("OldOrFilterFunction")]
    public sealed class OrFilterFunction
        : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new OrFilterEvaluator(this, context);
        }
    }
}

public sealed partial class OrFilterEvaluator : EvaluatorBase<OrFilterFunction, bool>
{
    /// <summary>
    /// Differently to other instances, OrFilter accepts any number of boolean conditions/sub filters.
    /// </summary>
    private IReadOnlyList<ValueSource<bool>> Filters
    {
        get { return _filters; }
    }
}
