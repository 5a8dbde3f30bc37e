/*
 * Unlike the boolean range filter, this function is a filter over double results: it is registered
 * as OldNumRangeFunction, and its evaluator, typed to double, keeps a minimum, a maximum and a
 * double signal source.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldNumRangeFunction")]
    public sealed class NumRangeFunction : FilterFunctionBase<double>
    {
        public override Evaluator<double> CreateEvaluator(EvaluationContext context)
        {
            return new NumRangeEvaluator(this, context);
        }
    }
}

public sealed partial class NumRangeEvaluator : EvaluatorBase<NumRangeFunction, double>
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
