/*
 * Two keyed series that yield ToleranceBand values and take a Candlestick expression, each
 * creating its own EnumeratorBase enumerator from the node and the ComputationKey. Both nodes
 * expose a double cursor and a Candlestick expression. Both enumerators hold a Candlestick input
 * and a double tolerance, read-only through their properties.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed partial class ToleranceBandSeries2 : KeyedSeries<ToleranceBand>
{
	public override ITypedScopedEnumerator<ToleranceBand> CreateEvaluator(ComputationKey key)
	{
		return new ToleranceBandSeriesEnumerator(this, key);
	}

	public Cursor3<double> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<Candlestick> DisplayName
	{
		get { return this.displayName; }
	}
}

public sealed partial class ToleranceBandSeriesEnumerator : EnumeratorBase<ToleranceBandSeries2, ToleranceBand>
{
	/// <summary>
	/// Getter only, so as far as this property goes the tolerance stays fixed for the life of the
	/// enumerator.
	/// </summary>
	private double Tolerance
	{
		get { return this.tolerance; }
	}

	private ITypedEnumerator<Candlestick> Input
	{
		get { return this.input; }
	}
}

public sealed partial class ToleranceBandRawSeries : KeyedSeries<ToleranceBand>
{
	public override ITypedScopedEnumerator<ToleranceBand> CreateEvaluator(ComputationKey key)
	{
		return new ToleranceBandRawSeriesEnumerator(this, key);
	}

	public Cursor3<double> Tags
	{
		get { return this.tags; }
	}

	public ITypedExpression<Candlestick> DisplayName
	{
		get { return this.displayName; }
	}
}

public sealed partial class ToleranceBandRawSeriesEnumerator : EnumeratorBase<ToleranceBandRawSeries, ToleranceBand>
{
	private ITypedEnumerator<Candlestick> Input
	{
		get { return this.input; }
	}

	private double Tolerance
	{
		get { return this.tolerance; }
	}
}
