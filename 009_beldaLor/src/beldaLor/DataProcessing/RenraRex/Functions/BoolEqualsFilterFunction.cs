/*
 * Boolean filter function registered as OldBoolEqualsFilterFunction: each CreateEvaluator call
 * wraps this function and the given context in a new BoolEqualsEvaluator. That evaluator keeps a
 * target bool and a source of double values, both read through private properties.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldBoolEqualsFilterFunction")]
    public sealed class BoolEqualsFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new BoolEqualsEvaluator(this, context);
        }
    }
}

public sealed partial class BoolEqualsEvaluator : EvaluatorBase<BoolEqualsFilterFunction, bool>
{
    private bool BoolValue
    {
        get { return _boolValue; }
    }

    private ValueSource<double> Bools
    {
        get { return _bools; }
    }
}
