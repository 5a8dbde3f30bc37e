namespace beldaLor.Computation.FilterFunctionVisitors;

/// <summary>
/// What an HD server filter visitor turns a filter into when the filter can narrow the range that
/// is requested from the server instead of being applied to each sample.
/// </summary>
public sealed class HdServerRangeInputParameters
{
}
