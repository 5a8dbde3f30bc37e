/*
 * Carries date-time range filter input; ConfigureMapping maps it onto DateTimeBetweenFilter by
 * AutoMapper name matching.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class DateTimeBetweenFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<DateTimeBetweenFilterRequest, beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter>();

    public bool
        IncludeHigh { get; set; }

    /// <summary>
    /// Both bounds are nullable, so a request may leave either end unset.
    /// </summary>
    public long? LongLow { get; set; }
    public bool IncludeLow { get; set; }
    public long? LongHigh { get; set; }
}
