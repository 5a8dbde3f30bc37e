using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Time range request; a null bound means that side of the range is not set.
/// </summary>
public class DateTimeBetweenFilterRequest : FilterRequest
{
    public bool
        IncludeHigh { get; }

    public long? LongLow { get; }
    public bool IncludeLow { get; }
    public long? LongHigh { get; }
}
