/*
 * Generic value function, marked with ValueMarker and named OldConstantValueFunction; every call
 * creates a new ConstantValueEvaluator of the same data type.
 */
namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [ValueMarker]
    [FunctionName("OldConstantValueFunction")]
    public sealed class ConstantValueFunction<TData>
        : ValueFunctionBase<TData>
    {
        public override ValueEvaluator<TData> CreateValueEvaluator(EvaluationContext context)
        {
            return new ConstantValueEvaluator<TData>(this, context);
        }
    }
}
