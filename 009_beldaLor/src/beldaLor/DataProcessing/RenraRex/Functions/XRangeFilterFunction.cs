/*
 * Boolean filter registered as OldXRangeFilterFunction. Its evaluator keeps a RangeSource together
 * with start and stop values as doubles, each read through a private property, and a new evaluator
 * is built for every context.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldXRangeFilterFunction")]
    public sealed class XRangeFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new XRangeFilterEvaluator(this, context);
        }
    }
}

public sealed partial class XRangeFilterEvaluator : EvaluatorBase<XRangeFilterFunction, bool>
{
    private RangeSource Range
    {
        get { return _range; }
    }

    private double StartRange
    {
        get { return _startRange; }
    }

    private double StopRange
    {
        get { return _stopRange; }
    }
}
