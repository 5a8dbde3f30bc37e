/*
 * Cursor that pairs a node of type TNode with a TSource input enumerator and a Mapper from TSource
 * to TResult, exposing TResult values through many enumerator interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed class NodeSequence<TNode, TSource, TResult> : SequenceCursor<TResult>, IDisposable, IEnumerator, IEnumerable, IDerivedEnumerator<TNode, TResult>, ITypedEnumerator<TResult>, IEnumeratorOf<TResult>, IEnumerator<TResult>, IEnumerable<TResult>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IBatchCursor<TNode, TSource, TResult>, IStepCursor<TSource, TResult>, IRowCursor<TResult>, IFlatCursor
		where TNode : ICursor<TSource, TResult>
	{
		private ITypedEnumerator<TSource> Input { get; }

		public TNode Node { get; }

		/// <summary>
		/// Both explicit Source members return Node, so IBatchCursor and IDerivedEnumerator callers
		/// see the same node.
		/// </summary>
		TNode IBatchCursor<TNode, TSource, TResult>.Source => Node;

		private Mapper<TSource, TResult> Mapper { get; }

		TNode IDerivedEnumerator<TNode, TResult>.Source => Node;
	}
}
