/*
 * Boolean filter registered as OldNumRangeFilterFunction. Its evaluator stores one minimum and one
 * maximum double together with a double signal source; CreateEvaluator builds a new evaluator
 * around this function and the supplied context.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldNumRangeFilterFunction")]
    public sealed class NumRangeFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new NumRangeFilterEvaluator(this, context);
        }
    }
}

public sealed partial class NumRangeFilterEvaluator : EvaluatorBase<NumRangeFilterFunction, bool>
{
    private double Max
    {
        get { return _max; }
    }

    private double Min
    {
        get { return _min; }
    }

    private ValueSource<double> Signal
    {
        get { return _signal; }
    }
}
