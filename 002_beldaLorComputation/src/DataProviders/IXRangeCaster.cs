namespace beldaLor.Computation.DataProviders;

/// <summary>
/// What a database filter visitor turns a filter into when the filter can narrow the x range of
/// the query itself instead of being applied to each sample.
/// </summary>
public interface IXRangeCaster
{
}
