/*
 * Boolean filter registered as OldStrInListFilterFunction; its evaluator holds a string signal
 * source and an array of strings, both behind private properties. Each context gets its own
 * evaluator instance.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldStrInListFilterFunction")]
    public sealed class StrInListFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new StrInListFilterEvaluator(this, context);
        }
    }
}

public sealed partial class StrInListFilterEvaluator : EvaluatorBase<StrInListFilterFunction, bool>
{
    private ValueSource<string> Signal
    {
        get { return _signal; }
    }

    private string[] Strings
    {
        get { return _strings; }
    }
}
