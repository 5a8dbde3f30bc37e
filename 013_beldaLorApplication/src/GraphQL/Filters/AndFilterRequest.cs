/*
 * AND filter input: ConfigureMapping adds its AutoMapper map to AndFilter, and Update runs the
 * base update and then returns the same filter it was given.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class AndFilterRequest : CompositeFilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<AndFilterRequest, beldaLor.Domain.Entities.Filters.AndFilter>();

    public AndFilter Update(AndFilter andFilter)
    {
        base.Update(andFilter);

        return andFilter;
    }
}
