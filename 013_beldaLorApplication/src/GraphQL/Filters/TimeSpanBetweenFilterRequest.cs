/*
 * Carries time-span range filter input mapped onto TimeSpanBetweenFilter by AutoMapper; unlike the
 * date-time request, both long bounds are non-nullable, so each end always has a value.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class TimeSpanBetweenFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<TimeSpanBetweenFilterRequest, beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter>();

    public long LongHigh { get; set; }
    public bool IncludeLow { get; set; }
    public bool IncludeHigh { get; set; }
    public long LongLow { get; set; }
}
