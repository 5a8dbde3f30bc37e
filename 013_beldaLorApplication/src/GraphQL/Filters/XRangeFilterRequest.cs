/*
 * Carries XRangeFilter input: long bounds, an XType, Global and Relative flags and a RelativeDate,
 * mapped onto XRangeFilter by AutoMapper name matching.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class XRangeFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<XRangeFilterRequest, beldaLor.Domain.Entities.Filters.XRangeFilter>();

    public bool Global { get; set; }
    public bool Relative { get; set; }
    public long LongLow { get; set; }
    public XType XType { get; set; }
    public long LongHigh { get; set; }
    public RelativeDate RelativeDate { get; set; }
}
