using System.Collections.Generic;
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    /// <summary>
    /// Logical AND filter function.
    /// </summary>
    [FunctionName("OldAndFilterFunction")]
    public sealed class AndFilterFunction : FilterFunctionBase<bool>
    {
        /// <summary>
        /// Each call builds a new evaluator bound to this function and the given context.
        /// </summary>
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new AndFilterEvaluator(this, context);
        }
    }
}

public sealed partial class AndFilterEvaluator : EvaluatorBase<AndFilterFunction, bool>
{
    /// <summary>
    /// Differently to other instances, AndFilter accepts any number of boolean conditions/sub filters.
    /// </summary>
    private IReadOnlyList<ValueSource<bool>> Filters
    {
        get { return _filters; }
    }
}
