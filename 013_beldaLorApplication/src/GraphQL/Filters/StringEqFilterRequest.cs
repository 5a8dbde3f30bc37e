/*
 * Carries string-equality filter input, a nullable StringValue, mapped onto StringEqFilter by
 * AutoMapper.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class StringEqFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<StringEqFilterRequest, beldaLor.Domain.Entities.Filters.StringEqFilter>();

    public string? StringValue { get; set; }
}
