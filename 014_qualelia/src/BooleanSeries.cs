/*
 * Two constant boolean series, each paired with a stream that writes one fixed value into Current
 * on every Advance, plus a resolver with an empty constructor for each series type.
 */
namespace qualelia.Computations;
public sealed class FalseSeries : ItemSeries<bool>
{
	public override ITypedBoundEnumerator<bool> CreateStream(ComputationKey key)
	{
		return new FalseSeriesEnumerator(this, key);
	}
}

public sealed partial class FalseSeriesEnumerator : StreamBase<FalseSeries, bool>
{
	/// <summary>
	/// Reads no input and keeps no state, so each call leaves Current false.
	/// </summary>
	public override void Advance()
	{
		this.Current = false;
	}
}

public sealed class FalseSeriesFactory : AbstractResolver<FalseSeries, bool>
{
	public FalseSeriesFactory()
	{
	}
}

public sealed class TrueSeries : ItemSeries<bool>
{
	public override ITypedBoundEnumerator<bool> CreateStream(ComputationKey key)
	{
		return new TrueSeriesEnumerator(this, key);
	}
}

public sealed partial class TrueSeriesEnumerator : StreamBase<TrueSeries, bool>
{
	public override void Advance()
	{
		this.Current = true;
	}
}

public sealed class TrueSeriesFactory : AbstractResolver<TrueSeries, bool>
{
	public TrueSeriesFactory()
	{
	}
}
