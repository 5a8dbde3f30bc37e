/*
 * Carries Or filter input, which AutoMapper maps onto OrFilter or Update applies in place.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class OrFilterRequest : CompositeFilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<OrFilterRequest, beldaLor.Domain.Entities.Filters.OrFilter>();

    /// <summary>
    /// Writes the common fields and the discriminator through the composite Update.
    /// </summary>
    public OrFilter Update(OrFilter orFilter)
    {
        base.Update(orFilter);

        return orFilter;
    }
}
