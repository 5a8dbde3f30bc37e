/*
 * Carries substring filter input, a nullable StringValue, mapped onto StringContainsFilter by
 * AutoMapper name matching.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class StringContainsFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<StringContainsFilterRequest, beldaLor.Domain.Entities.Filters.StringContainsFilter>();

    public string? StringValue { get; set; }
}
