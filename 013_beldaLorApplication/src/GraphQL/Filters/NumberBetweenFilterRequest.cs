/*
 * Carries numeric range filter input: nullable double bounds and inclusion flags, mapped onto
 * NumberBetweenFilter by AutoMapper name matching.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class NumberBetweenFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<NumberBetweenFilterRequest, beldaLor.Domain.Entities.Filters.NumberBetweenFilter>();

    public bool IncludeLow { get; set; }
    public bool IncludeHigh { get; set; }
    public double? DoubleLow { get; set; }
    public double? DoubleHigh { get; set; }
}
