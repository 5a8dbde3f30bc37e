/*
 * Exposes the FilterDiscriminator enum to GraphQL; implicit binding adds every enum member as a
 * value without listing any here.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class FilterDiscriminatorEnumType : EnumType<FilterDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<FilterDiscriminator> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
