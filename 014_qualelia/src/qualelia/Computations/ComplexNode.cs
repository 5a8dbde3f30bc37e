/*
 * Node yielding System.Numerics.Complex values from two double expressions, Tags and DisplayName,
 * through a new ComplexNodeEvaluator per call.
 */
namespace qualelia.Computations
{
	public sealed class ComplexNode : KeyedSeries<System.Numerics.Complex>
	{
		public override ITypedScopedEnumerator<System.Numerics.Complex> CreateEvaluator(ComputationKey key)
			=> new ComplexNodeEvaluator(this, key);

		public ITypedExpression<double> Tags { get; }

		public ITypedExpression<double> DisplayName { get; }
	}
}
