/*
 * Boolean filter registered as OldMultiContainsFilterFunction; its evaluator holds a string value
 * source and an array of candidate strings. Candidates is publicly readable and returns the stored
 * array itself, so changing its elements changes what the evaluator holds.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldMultiContainsFilterFunction")]
    public sealed class MultiContainsFilterFunction
        : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new MultiContainsEvaluator(this, context);
        }
    }
}

public sealed partial class MultiContainsEvaluator : EvaluatorBase<MultiContainsFilterFunction, bool>
{
    public string[] Candidates
    {
        get { return _candidates; }
    }

    private ValueSource<string> ContainsFilter
    {
        get { return _containsFilter; }
    }
}
