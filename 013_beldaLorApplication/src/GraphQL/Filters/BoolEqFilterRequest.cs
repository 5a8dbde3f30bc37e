/*
 * Carries boolean-equality filter input; ConfigureMapping registers an AutoMapper map onto
 * BoolEqFilter, which matches members such as BoolValue by name.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class BoolEqFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<BoolEqFilterRequest, beldaLor.Domain.Entities.Filters.BoolEqFilter>();

    public bool BoolValue { get; set; }
}
