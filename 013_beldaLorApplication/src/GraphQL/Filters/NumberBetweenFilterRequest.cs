using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Numeric range request; a null bound leaves that side of the range unset.
/// </summary>
public class NumberBetweenFilterRequest : FilterRequest
{
    public bool IncludeLow { get; }
    public bool IncludeHigh { get; }
    public double? DoubleLow { get; }
    public double? DoubleHigh { get; }
}
