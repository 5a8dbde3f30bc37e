/*
 * Boolean filter registered as OldWorkShiftFilterFunction whose evaluator stores a pair count with
 * parallel minimum and maximum arrays of doubles; unlike the numeric multi-range filter, no signal
 * source appears among its properties.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldWorkShiftFilterFunction")]
    public sealed class WorkShiftFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new WorkShiftFilterEvaluator(this, context);
        }
    }
}

public sealed partial class WorkShiftFilterEvaluator : EvaluatorBase<WorkShiftFilterFunction, bool>
{
    private int NumPairs
    {
        get { return _numPairs; }
    }

    private double[] Mins
    {
        get { return _mins; }
    }

    private double[] Maxs
    {
        get { return _maxs; }
    }
}
