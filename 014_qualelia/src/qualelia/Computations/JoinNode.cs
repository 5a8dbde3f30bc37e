/*
 * Double-valued node with a second double expression, Output2, evaluated through the
 * WindowBase-derived JoinNodeEvaluator.
 */
using System;

namespace qualelia.Computations
{
	public sealed class JoinNode : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, ITypedScopedNode<double>, ITypedScoped<double>, ITypedExpression<double>, IScopedNode
	{
		public ITypedExpression<double> Output2 { get; }

		/// <summary>
		/// Each call builds its own evaluator, so evaluators for different keys hold separate
		/// state.
		/// </summary>
		public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
			=> new JoinNodeEvaluator(this, key);
	}
}
