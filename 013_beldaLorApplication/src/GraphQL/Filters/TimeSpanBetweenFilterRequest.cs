using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Duration range request; unlike the date range request, both bounds are required longs.
/// </summary>
public class TimeSpanBetweenFilterRequest : FilterRequest
{
    public long LongHigh { get; }
    public bool IncludeLow { get; }
    public bool IncludeHigh { get; }
    public long LongLow { get; }
}
