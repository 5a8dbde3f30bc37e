/*
 * Declares the GraphQL enum type for AggregationType, taking its members as values by implicit
 * binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class AggregationTypeEnumType: HotChocolate.Types.EnumType<AggregationType>
{
    protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<AggregationType> descriptor)
    {
        descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
    }
}
