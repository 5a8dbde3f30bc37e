/*
 * Base for composite filter input: it adds the editable discriminator, and an Update that writes
 * the common filter fields and then the discriminator.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class CompositeFilterRequest : FilterRequest
{
    public FilterDiscriminator EditableFilterDiscriminator { get; set; }

    public CompositeFilter Update(CompositeFilter compositeFilter)
    {
        base.Update(compositeFilter);
        compositeFilter.EditableFilterDiscriminator = EditableFilterDiscriminator;
        return compositeFilter;
    }
}
