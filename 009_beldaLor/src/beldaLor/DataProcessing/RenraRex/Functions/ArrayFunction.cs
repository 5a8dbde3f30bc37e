/*
 * Value function registered as OldArrayFunction; every evaluator request builds a fresh
 * ArrayFunctionEvaluator over this function and context.
 */
namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldArrayFunction")]
    public sealed class ArrayFunction : ValueFunctionBase<ArrayElement[]>
    {
        public override ValueEvaluator<ArrayElement[]> CreateValueEvaluator(EvaluationContext context)
        {
            return new ArrayFunctionEvaluator(this, context);
        }
    }
}
