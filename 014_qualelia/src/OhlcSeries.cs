/*
 * Declares keyed double series and their enumerators. The two forms with one double operand derive
 * their enumerators from ScalarEnumeratorBase, and the OHLC forms derive theirs from
 * VectorEnumeratorBase. Every node here takes an int Count plus double operand expressions, and
 * CreateEvaluator builds a new enumerator from the node and the ComputationKey. The OHLC
 * enumerators keep a value buffer and running and last values, and the larger forms add extra
 * inputs, positions and buffers. Inputs are read-only through their properties, while the rest is
 * settable working state; some nodes have resolvers with empty constructors.
 */
using System;
namespace qualelia.Computations;

public sealed partial class DoubleBandSeries : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode
{
	/// <summary>
	/// Unlike the OHLC nodes below, this node does not list INumericNode among its interfaces, only
	/// IIntegerNode.
	/// </summary>
	public ITypedExpression<double> DisplayName
	{
		get { return this.displayName; }
	}

	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new DoubleBandSeriesEnumerator(this, key);
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}
}

public sealed partial class DoubleBandSeriesEnumerator : ScalarEnumeratorBase<DoubleBandSeries, double>
{
	/// <summary>
	/// The only member of this enumerator: a single double input with no settable state through its
	/// properties, unlike DoubleRawSeriesEnumerator.
	/// </summary>
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed class DoubleBandSeriesFactory : AbstractResolver<DoubleBandSeries, double>
{
	public DoubleBandSeriesFactory()
	{
	}
}

public sealed partial class OhlcSeries : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, INumericNode, IIntegerNode
{
	/// <summary>
	/// Minimum, Maximum and High are three double operands alongside the int Count; OhlcSeriesFull
	/// adds a fourth, Container.
	/// </summary>
	public ITypedExpression<double> Minimum
	{
		get { return this.minimum; }
	}

	public ITypedExpression<double> Maximum
	{
		get { return this.maximum; }
	}

	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new OhlcSeriesEnumerator(this, key);
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public ITypedExpression<double> High
	{
		get { return this.high; }
	}
}

public sealed partial class OhlcSeriesEnumerator : VectorEnumeratorBase<OhlcSeries, double>
{
	/// <summary>
	/// LastValue, RunningValue and ValueBuffer are settable and so can change between steps; Input
	/// is fixed through its getter.
	/// </summary>
	private double LastValue
	{
		get { return this.lastValue; }
		set { this.lastValue = value; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private double RunningValue
	{
		get { return this.runningValue; }
		set { this.runningValue = value; }
	}

	/// <summary>
	/// Settable array reference, so the buffer can be replaced by another array, not only written
	/// into.
	/// </summary>
	private double[] ValueBuffer
	{
		get { return this.valueBuffer; }
		set { this.valueBuffer = value; }
	}
}

/// <summary>
/// Parameterless resolver for OhlcSeries; the body adds nothing to base construction.
/// </summary>
public sealed class OhlcSeriesFactory : AbstractResolver<OhlcSeries, double>
{
	public OhlcSeriesFactory()
	{
	}
}

public sealed partial class OhlcSeriesRaw : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, INumericNode, IIntegerNode
{
	/// <summary>
	/// Same operands as OhlcSeries, and its enumerator keeps the same four members under a
	/// different type.
	/// </summary>
	public ITypedExpression<double> High
	{
		get { return this.high; }
	}

	public ITypedExpression<double> Minimum
	{
		get { return this.minimum; }
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new OhlcSeriesRawEnumerator(this, key);
	}

	public ITypedExpression<double> Maximum
	{
		get { return this.maximum; }
	}
}

public sealed partial class OhlcSeriesRawEnumerator : VectorEnumeratorBase<OhlcSeriesRaw, double>
{
	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private double RunningValue
	{
		get { return this.runningValue; }
		set { this.runningValue = value; }
	}

	private double LastValue
	{
		set { this.lastValue = value; }
		get { return this.lastValue; }
	}

	private double[] ValueBuffer
	{
		set { this.valueBuffer = value; }
		get { return this.valueBuffer; }
	}
}

public sealed partial class OhlcSeriesLite : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, INumericNode, IIntegerNode
{
	/// <summary>
	/// Again the same three double operands and Count; as far as these members go, it differs from
	/// OhlcSeries only in type identity.
	/// </summary>
	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new OhlcSeriesLiteEnumerator(this, key);
	}

	public ITypedExpression<double> High
	{
		get { return this.high; }
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public ITypedExpression<double> Maximum
	{
		get { return this.maximum; }
	}

	public ITypedExpression<double> Minimum
	{
		get { return this.minimum; }
	}
}

public sealed partial class OhlcSeriesLiteEnumerator : VectorEnumeratorBase<OhlcSeriesLite, double>
{
	private double RunningValue
	{
		set { this.runningValue = value; }
		get { return this.runningValue; }
	}

	private double[] ValueBuffer
	{
		set { this.valueBuffer = value; }
		get { return this.valueBuffer; }
	}

	private double LastValue
	{
		get { return this.lastValue; }
		set { this.lastValue = value; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed class OhlcSeriesLiteFactory : AbstractResolver<OhlcSeriesLite, double>
{
	public OhlcSeriesLiteFactory()
	{
	}
}

public sealed partial class OhlcSeriesFull : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, INumericNode, IIntegerNode
{
	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new OhlcSeriesFullEnumerator(this, key);
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	/// <summary>
	/// Container is the extra double operand that sets this node apart from the other OHLC forms;
	/// its enumerator in turn holds a second double input and a SecondaryValue.
	/// </summary>
	public ITypedExpression<double> Container
	{
		get { return this.container; }
	}

	public ITypedExpression<double> Maximum
	{
		get { return this.maximum; }
	}

	public ITypedExpression<double> High
	{
		get { return this.high; }
	}

	public ITypedExpression<double> Minimum
	{
		get { return this.minimum; }
	}
}

public sealed partial class OhlcSeriesFullEnumerator : VectorEnumeratorBase<OhlcSeriesFull, double>
{
	private double LastValue
	{
		set { this.lastValue = value; }
		get { return this.lastValue; }
	}

	private ITypedEnumerator<double> SecondInput
	{
		get { return this.secondInput; }
	}

	private double[] ValueBuffer
	{
		get { return this.valueBuffer; }
		set { this.valueBuffer = value; }
	}

	private double RunningValue
	{
		get { return this.runningValue; }
		set { this.runningValue = value; }
	}

	/// <summary>
	/// SecondaryValue joins RunningValue and LastValue as a third settable double carried in this
	/// enumerator.
	/// </summary>
	private double SecondaryValue
	{
		get { return this.secondaryValue; }
		set { this.secondaryValue = value; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}

public sealed partial class OhlcSeriesExtended : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, INumericNode, IIntegerNode
{
	/// <summary>
	/// Takes the same operands as OhlcSeries, yet its enumerator holds the most state here: two
	/// buffers, four settable doubles and a position.
	/// </summary>
	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new OhlcSeriesExtendedEnumerator(this, key);
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}

	public ITypedExpression<double> Minimum
	{
		get { return this.minimum; }
	}

	public ITypedExpression<double> High
	{
		get { return this.high; }
	}

	public ITypedExpression<double> Maximum
	{
		get { return this.maximum; }
	}
}

public sealed partial class OhlcSeriesExtendedEnumerator : VectorEnumeratorBase<OhlcSeriesExtended, double>
{
	private double RunningValue
	{
		set { this.runningValue = value; }
		get { return this.runningValue; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}

	private double TertiaryValue
	{
		get { return this.tertiaryValue; }
		set { this.tertiaryValue = value; }
	}

	private int Position
	{
		get { return this.position; }
		set { this.position = value; }
	}

	private double[] ValueBuffer
	{
		get { return this.valueBuffer; }
		set { this.valueBuffer = value; }
	}

	private double SecondaryValue
	{
		get { return this.secondaryValue; }
		set { this.secondaryValue = value; }
	}

	private double LastValue
	{
		get { return this.lastValue; }
		set { this.lastValue = value; }
	}

	/// <summary>
	/// A second settable array besides ValueBuffer; each can be replaced independently.
	/// </summary>
	private double[] SecondBuffer
	{
		set { this.secondBuffer = value; }
		get { return this.secondBuffer; }
	}
}

public sealed partial class DoubleRawSeries : KeyedSeries<double>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode
{
	/// <summary>
	/// Same operands as DoubleBandSeries, DisplayName and Count, but its scalar enumerator keeps
	/// running, last and position state where the band one keeps only its input.
	/// </summary>
	public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
	{
		return new DoubleRawSeriesEnumerator(this, key);
	}

	public ITypedExpression<double> DisplayName
	{
		get { return this.displayName; }
	}

	public ITypedExpression<int> Count
	{
		get { return this.count; }
	}
}

public sealed partial class DoubleRawSeriesEnumerator : ScalarEnumeratorBase<DoubleRawSeries, double>
{
	private double RunningValue
	{
		get { return this.runningValue; }
		set { this.runningValue = value; }
	}

	private double LastValue
	{
		get { return this.lastValue; }
		set { this.lastValue = value; }
	}

	/// <summary>
	/// Settable int beside the two settable doubles, so this scalar enumerator carries three values
	/// between steps.
	/// </summary>
	private int Position
	{
		get { return this.position; }
		set { this.position = value; }
	}

	private ITypedEnumerator<double> Input
	{
		get { return this.input; }
	}
}
