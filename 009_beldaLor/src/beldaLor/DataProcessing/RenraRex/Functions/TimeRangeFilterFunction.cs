/*
 * Boolean filter registered as OldTimeRangeFilterFunction. Its evaluator reads a signal of
 * nullable DateTime values, so a missing timestamp can arrive as null, yet it stores its minimum
 * and maximum bounds as plain doubles rather than DateTime values.
 */
using System;
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldTimeRangeFilterFunction")]
    public sealed class TimeRangeFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new TimeRangeFilterEvaluator(this, context);
        }
    }
}

public sealed partial class TimeRangeFilterEvaluator : EvaluatorBase<TimeRangeFilterFunction, bool>
{
    private ValueSource<DateTime?> Signal
    {
        get { return _signal; }
    }

    private double Min
    {
        get { return _min; }
    }

    private double Max
    {
        get { return _max; }
    }
}
