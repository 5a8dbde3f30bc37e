/*
 * Declares keyed series nodes and the enumerators they create, plus one item series of expression
 * arrays with its resolver. Each keyed node overrides CreateEvaluator to build a new enumerator
 * from itself and the given ComputationKey, and the enumerator's first type argument ties it to
 * that node type. Node properties expose operand expressions. Enumerator properties wrap per-run
 * state: getter-only ones hold inputs and fixed values, and ones with setters hold values that can
 * change while stepping. WeightedSeries differs by handing back a SampleBuffer<T> instead of an
 * enumerator type named after it.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed partial class FlagSeries<T> : KeyedSeries<T>
{
	/// <summary>
	/// Each call returns a new enumerator, so separate evaluations never share one enumerator
	/// instance.
	/// </summary>
	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new FlagSeriesEnumerator<T>(this, key);
	}

	/// <summary>
	/// One boolean operand beside two operands of element type T; the enumerator likewise holds one
	/// bool enumerator and two T enumerators.
	/// </summary>
	public ITypedExpression<bool> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<T> Values
	{
		get { return this.values; }
	}

	public ITypedExpression<T> Container
	{
		get { return this.container; }
	}
}

public sealed partial class FlagSeriesEnumerator<T> : EnumeratorBase<FlagSeries<T>, T>
{
	private ITypedEnumerator<bool> Condition
	{
		get { return this.condition; }
	}

	private ITypedEnumerator<T> FirstInput
	{
		get { return this.firstInput; }
	}

	private ITypedEnumerator<T> SecondInput
	{
		get { return this.secondInput; }
	}
}

public sealed partial class IntSeries : KeyedSeries<int>
{
	public IExpression Name
	{
		get { return this.name; }
	}

	public override ITypedScopedEnumerator<int> CreateEvaluator(ComputationKey key)
	{
		return new IntSeriesEnumerator(this, key);
	}
}

public sealed partial class IntSeriesEnumerator : EnumeratorBase<IntSeries, int>
{
	/// <summary>
	/// Readable and writable, so the int kept here can be replaced between steps.
	/// </summary>
	private int Result
	{
		set { this.result = value; }
		get { return this.result; }
	}
}

public sealed partial class ObjectSeries : KeyedSeries<object[]>
{
	public override ITypedScopedEnumerator<object[]> CreateEvaluator(ComputationKey key)
	{
		return new ObjectSeriesEnumerator(this, key);
	}

	public IReadOnlyList<IExpression> Name
	{
		get { return this.name; }
	}
}

public sealed partial class ObjectSeriesEnumerator : EnumeratorBase<ObjectSeries, object[]>
{
	/// <summary>
	/// Public, unlike the private inputs of the other enumerators here, so callers can reach the
	/// tuple enumerators directly.
	/// </summary>
	public IReadOnlyList<ITupleEnumerator> Entries
	{
		get { return this.entries; }
	}
}

public sealed partial class ArraySeries<T> : KeyedSeries<T>
{
	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new ArraySeriesEnumerator<T>(this, key);
	}

	/// <summary>
	/// Returns the stored array itself, so a caller that writes into it changes the node's
	/// operands.
	/// </summary>
	public ITypedExpression<T>[] Name
	{
		get { return this.name; }
	}
}

public sealed partial class ArraySeriesEnumerator<T> : EnumeratorBase<ArraySeries<T>, T>
{
	private int Length
	{
		get { return this.length; }
	}

	/// <summary>
	/// Position and ActiveInput are settable, while Length and Items are read-only through their
	/// properties.
	/// </summary>
	private int Position
	{
		get { return this.position; }
		set { this.position = value; }
	}

	private ITypedEnumerator<T> ActiveInput
	{
		get { return this.activeInput; }
		set { this.activeInput = value; }
	}

	public override void Advance()
	{
	}

	private ITypedExpression<T>[] Items
	{
		get { return this.items; }
	}
}

public sealed partial class ItemArraySeries : ItemSeries<IExpression[]>
{
	/// <summary>
	/// As an item series it overrides CreateStream and returns a bound enumerator, unlike the keyed
	/// series above, which return scoped ones.
	/// </summary>
	public override ITypedBoundEnumerator<IExpression[]> CreateStream(ComputationKey key)
	{
		return new ItemArraySeriesEnumerator(this, key);
	}

	public IExpression[] Name
	{
		get { return this.name; }
	}
}

public sealed class ItemArraySeriesFactory : AbstractResolver<ItemArraySeries, IExpression[]>
{
	public ItemArraySeriesFactory()
	{
	}
}

public sealed partial class KeyedSeries2<T> : KeyedSeries<T>
{
	public Cursor3<int> Container
	{
		get { return this.container; }
	}

	public ITypedExpression<T> Tags
	{
		get { return this.tags; }
	}

	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		// The enumerator type's name drops the 2 of this node, but its first type argument still
		// binds it to KeyedSeries2<T>.
		return new KeyedSeriesEnumerator<T>(this, key);
	}

	public Cursor3<int> Indices
	{
		get { return this.indices; }
	}
}

public sealed partial class KeyedSeriesEnumerator<T> : EnumeratorBase<KeyedSeries2<T>, T>
{
	private ITypedEnumerator<T> Input
	{
		get { return this.input; }
	}

	private Cursor<T> ValueCursor
	{
		get { return this.valueCursor; }
	}
}

public sealed partial class ValueOnlySeries<T> : KeyedSeries<T>
{
	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new ValueOnlySeriesEnumerator<T>(this, key);
	}

	public ITypedExpression<T> Name
	{
		get { return this.name; }
	}
}

public sealed partial class ValueOnlySeriesEnumerator<T> : EnumeratorBase<ValueOnlySeries<T>, T>
{
	private ITypedEnumerator<T> Input
	{
		get { return this.input; }
	}

	/// <summary>
	/// Settable, so this T is state that can change between steps, unlike the getter-only Input.
	/// </summary>
	private T LastValue
	{
		get { return this.lastValue; }
		set { this.lastValue = value; }
	}
}

public sealed partial class LongSeries : KeyedSeries<long>
{
	public IExpression Name
	{
		get { return this.name; }
	}

	public override ITypedScopedEnumerator<long> CreateEvaluator(ComputationKey key)
	{
		return new LongSeriesEnumerator(this, key);
	}
}

public sealed partial class LongSeriesEnumerator : EnumeratorBase<LongSeries, long>
{
	/// <summary>
	/// A tuple enumerator rather than a typed one, even though the series yields long values.
	/// </summary>
	private ITupleEnumerator Input
	{
		get { return this.input; }
	}
}

public sealed partial class WrapperSeries<T> : KeyedSeries<T>
{
	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new WrapperSeriesEnumerator<T>(this, key);
	}

	public ITypedExpression<T> Name
	{
		get { return this.name; }
	}
}

public sealed partial class WrapperSeriesEnumerator<T> : EnumeratorBase<WrapperSeries<T>, T>
{
	private ITypedEnumerator<T> Input
	{
		get { return this.input; }
	}
}

public sealed partial class PairSeries<T> : KeyedSeries<T>
{
	public ITypedExpression<T> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<T> DisplayName
	{
		get { return this.displayName; }
	}

	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new PairSeriesEnumerator<T>(this, key);
	}
}

public sealed partial class PairSeriesEnumerator<T> : EnumeratorBase<PairSeries<T>, T>
{
	private ITypedEnumerator<T> FirstInput
	{
		get { return this.firstInput; }
	}

	private ITypedEnumerator<T> SecondInput
	{
		get { return this.secondInput; }
	}
}

public sealed partial class SingleSeries<T> : KeyedSeries<T>
{
	public ITypedExpression<T> Name
	{
		get { return this.name; }
	}

	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new SingleSeriesEnumerator<T>(this, key);
	}
}

public sealed partial class SingleSeriesEnumerator<T> : EnumeratorBase<SingleSeries<T>, T>
{
	private ITypedEnumerator<T> Input
	{
		get { return this.input; }
	}
}

public sealed partial class WeightedSeries<T> : KeyedSeries<T>
{
	public ITypedExpression<T> Tags
	{
		get { return this.tags; }
	}

	/// <summary>
	/// Container and Offsets stay double expressions whatever T is, while Tags follows T.
	/// </summary>
	public ITypedExpression<double> Container
	{
		get { return this.container; }
	}

	public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
	{
		return new SampleBuffer<T>(this, key);
	}

	public ITypedExpression<double> Offsets
	{
		get { return this.offsets; }
	}
}
