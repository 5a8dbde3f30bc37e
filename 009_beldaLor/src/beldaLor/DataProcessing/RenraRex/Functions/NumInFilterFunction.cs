/*
 * Boolean filter registered as OldNumInFilterFunction. Its evaluator keeps a double-valued signal
 * source and an array of double values, each reached through a private property; a new evaluator
 * is made for every context.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldNumInFilterFunction")]
    public sealed class NumInFilterFunction
        : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new NumInFilterEvaluator(this, context);
        }
    }
}

public sealed partial class NumInFilterEvaluator : EvaluatorBase<NumInFilterFunction, bool>
{
    private double[] Values
    {
        get { return _values; }
    }

    private ValueSource<double> Signal
    {
        get { return _signal; }
    }
}
