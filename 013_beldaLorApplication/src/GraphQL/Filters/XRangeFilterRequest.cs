using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// X range request; both bounds are required, and XType sets how they are read.
/// </summary>
public class XRangeFilterRequest : FilterRequest
{
    public bool Global { get; }
    /// <summary>
    /// Together with RelativeDate, this decides whether the range is read relative to a date rather
    /// than from the fixed bounds.
    /// </summary>
    public bool Relative { get; }
    public long LongLow { get; }
    public XType XType { get; }
    public long LongHigh { get; }
    public RelativeDate RelativeDate { get; }
}
