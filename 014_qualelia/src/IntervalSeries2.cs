/*
 * Declares series that yield DoubleInterval values from double operand expressions, and the
 * enumerators they create; each keyed one also takes an int Count. Item series override
 * CreateStream and pair with StreamBase enumerators. The keyed band and quad series override
 * CreateEvaluator, pair with IntervalEnumeratorBase enumerators and also implement a broad set of
 * node interfaces. Each factory method passes the node itself and the ComputationKey to a new
 * enumerator. Enumerators keep inputs behind getter-only properties and working state, such as
 * buffers, positions and last values, behind settable ones.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed partial class IntervalSeries2 : ItemSeries<DoubleInterval>
{
	public ITypedExpression<double> Name
	{
		get { return this.name; }
	}

	public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key)
	{
		return new IntervalSeriesEnumerator(this, key);
	}
}

public sealed partial class IntervalSeriesEnumerator : StreamBase<IntervalSeries2, DoubleInterval>
{
	/// <summary>
	/// The array reference itself is settable, so the buffer can be swapped for a new array rather
	/// than only written into.
	/// </summary>
	private double[] Buffer
	{
		set { this.buffer = value; }
		get { return this.buffer; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed partial class IntervalBandSeries : KeyedSeries<DoubleInterval>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode, IDerivedNumericNode
{
	/// <summary>
	/// An int operand, unlike the double Tags and Lower beside it.
	/// </summary>
	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key)
	{
		return new IntervalBandSeriesEnumerator(this, key);
	}

	public ITypedExpression<double> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<double> Lower
	{
		get { return this.lower; }
	}
}

public sealed partial class IntervalBandSeriesEnumerator : IntervalEnumeratorBase<IntervalBandSeries, DoubleInterval>
{
	private double[] Buffer
	{
		set { this.buffer = value; }
		get { return this.buffer; }
	}

	/// <summary>
	/// A reset run therefore starts with Position at 0 instead of the value left by the previous
	/// run; Buffer and Input are not touched here.
	/// </summary>
	protected override void ResetState()
	{
		this.Position = 0;
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private int Position
	{
		set { this.position = value; }
		get { return this.position; }
	}
}

public sealed partial class IntervalValueSeries2 : ItemSeries<DoubleInterval>
{
	/// <summary>
	/// Has the same single double Name operand as IntervalSeries2, but its enumerator holds no
	/// buffer and a resolver is declared for it below.
	/// </summary>
	public ITypedExpression<double> Name
	{
		get { return this.name; }
	}

	public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key)
	{
		return new IntervalValueSeriesEnumerator(this, key);
	}
}

public sealed partial class IntervalValueSeriesEnumerator : StreamBase<IntervalValueSeries2, DoubleInterval>
{
	/// <summary>
	/// Only one double input is held, with no buffer or position, so this enumerator keeps no
	/// working state through its properties.
	/// </summary>
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

/// <summary>
/// Parameterless resolver binding IntervalValueSeries2 to DoubleInterval; its body adds nothing to
/// base construction.
/// </summary>
public sealed class IntervalValueSeriesFactory : AbstractResolver<IntervalValueSeries2, DoubleInterval>
{
	public IntervalValueSeriesFactory()
	{
	}
}

public sealed partial class IntervalBandSeriesWide : KeyedSeries<DoubleInterval>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode, IDerivedNumericNode
{
	/// <summary>
	/// Same operand types as IntervalBandSeries, Lower, Tags and Count, but its enumerator keeps a
	/// LastValue instead of a buffer and position.
	/// </summary>
	public ITypedExpression<double> Lower
	{
		get { return this.lower; }
	}

	public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key)
	{
		return new IntervalBandSeriesWideEnumerator(this, key);
	}

	public ITypedExpression<double> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}
}

public sealed partial class IntervalBandSeriesWideEnumerator : IntervalEnumeratorBase<IntervalBandSeriesWide, DoubleInterval>
{
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private double LastValue
	{
		set { this.lastValue = value; }
		get { return this.lastValue; }
	}
}

public sealed class IntervalBandSeriesWideFactory : AbstractResolver<IntervalBandSeriesWide, DoubleInterval>
{
	public IntervalBandSeriesWideFactory()
	{
	}
}

public sealed partial class IntervalRangeSeries : ItemSeries<DoubleInterval>
{
	/// <summary>
	/// Two double operands; the enumerator holds two double enumerators, Input and SecondInput,
	/// plus a buffer.
	/// </summary>
	public ITypedExpression<double> Tags
	{
		get { return this.tags; }
	}

	public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key)
	{
		return new IntervalRangeSeriesEnumerator(this, key);
	}

	public ITypedExpression<double> DisplayName
	{
		get { return this.displayName; }
	}
}

public sealed partial class IntervalRangeSeriesEnumerator : StreamBase<IntervalRangeSeries, DoubleInterval>
{
	private double[] Buffer
	{
		get { return this.buffer; }
		set { this.buffer = value; }
	}

	private ITypedEnumerator<double> SecondInput
	{
		get { return this.secondInput; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed partial class IntervalQuadSeries : KeyedSeries<DoubleInterval>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode, IDerivedNumericNode
{
	/// <summary>
	/// Three double operands, Lower, High and Container, plus an int Count; its enumerator holds
	/// two double input enumerators, a buffer and a position.
	/// </summary>
	public ITypedExpression<double> Lower
	{
		get { return this.lower; }
	}

	public ITypedExpression<double> High
	{
		get { return this.high; }
	}

	public ITypedExpression<double> Container
	{
		get { return this.container; }
	}

	public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key)
	{
		return new IntervalQuadSeriesEnumerator(this, key);
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}
}

public sealed partial class IntervalQuadSeriesEnumerator : IntervalEnumeratorBase<IntervalQuadSeries, DoubleInterval>
{
	private double[] Buffer
	{
		set { this.buffer = value; }
		get { return this.buffer; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private int Position
	{
		get { return this.position; }
		set { this.position = value; }
	}

	/// <summary>
	/// As in the band enumerator, a reset only zeros Position; Buffer, Input and SecondInput stay
	/// as they were.
	/// </summary>
	protected override void ResetState()
	{
		this.Position = 0;
	}

	private ITypedEnumerator<double> SecondInput
	{
		get { return this.secondInput; }
	}
}

public sealed partial class IntervalLowerSeries : ItemSeries<DoubleInterval>
{
	public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key)
	{
		return new IntervalLowerSeriesEnumerator(this, key);
	}

	public ITypedExpression<double> Name
	{
		get { return this.name; }
	}
}

public sealed partial class IntervalLowerSeriesEnumerator : StreamBase<IntervalLowerSeries, DoubleInterval>
{
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed partial class IntervalCenterBandSeries : KeyedSeries<DoubleInterval>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode, IDerivedNumericNode
{
	public ITypedExpression<double> Lower
	{
		get { return this.lower; }
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key)
	{
		return new IntervalCenterBandSeriesEnumerator(this, key);
	}

	public ITypedExpression<double> Tags
	{
		get { return this.tags; }
	}
}

public sealed partial class IntervalCenterBandSeriesEnumerator : IntervalEnumeratorBase<IntervalCenterBandSeries, DoubleInterval>
{
	private double LastValue
	{
		set { this.lastValue = value; }
		get { return this.lastValue; }
	}

	/// <summary>
	/// RunningValue and LastValue are two settable doubles and Position a settable int, the most
	/// settable state properties of any enumerator in this namespace block.
	/// </summary>
	private double RunningValue
	{
		get { return this.runningValue; }
		set { this.runningValue = value; }
	}

	private int Position
	{
		set { this.position = value; }
		get { return this.position; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed partial class IntervalUpperSeries : ItemSeries<DoubleInterval>
{
	public ITypedExpression<double> Name
	{
		get { return this.name; }
	}

	public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key)
	{
		return new IntervalUpperSeriesEnumerator(this, key);
	}
}

public sealed partial class IntervalUpperSeriesEnumerator : StreamBase<IntervalUpperSeries, DoubleInterval>
{
	/// <summary>
	/// Like the lower and value variants, a single double input with no settable state through its
	/// properties.
	/// </summary>
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}
