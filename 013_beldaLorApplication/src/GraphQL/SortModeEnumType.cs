/*
 * Publishes the SortMode enum to GraphQL, mapping each member to an enum value by implicit
 * binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class SortModeEnumType : EnumType<SortMode>
{
    protected override void Configure(IEnumTypeDescriptor<SortMode> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
