/*
 * Boolean filter registered as OldNumMultiRangeFilterFunction whose evaluator keeps a double
 * signal source, a pair count, parallel arrays of minimum and maximum bounds, and a boolean array
 * beside each of them. Every CreateEvaluator call builds a fresh evaluator for the given context,
 * so no evaluator state is shared between contexts.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldNumMultiRangeFilterFunction")]
    public sealed class NumMultiRangeFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new NumMultiRangeFilterEvaluator(this, context);
        }
    }
}

public sealed partial class NumMultiRangeFilterEvaluator : EvaluatorBase<NumMultiRangeFilterFunction, bool>
{
    private int NumPairs
    {
        get { return _numPairs; }
    }

    private ValueSource<double> Signal
    {
        get { return _signal; }
    }

    private double[] Mins
    {
        get { return _mins; }
    }

    private bool[] BoolMins
    {
        get { return _boolMins; }
    }

    private bool[] BoolMaxs
    {
        get { return _boolMaxs; }
    }

    private double[] Maxs
    {
        get { return _maxs; }
    }
}
