/*
 * Double-valued node that also implements IIntegerNode, holding an int Count expression and a
 * double DisplayName expression; each CreateEvaluator call returns a new ScalarEvaluator.
 */
using System;

namespace qualelia.Computations
{
	public sealed class Scalar : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode
	{
		public ITypedExpression<int> Count { get; }

		public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
			=> new ScalarEvaluator(this, key);

		public ITypedExpression<double> DisplayName { get; }
	}
}
