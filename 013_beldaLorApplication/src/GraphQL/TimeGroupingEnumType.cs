/*
 * Publishes the TimeGrouping enum to GraphQL, mapping each member to an enum value by implicit
 * binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class TimeGroupingEnumType : EnumType<TimeGrouping>
{
    protected override void Configure(IEnumTypeDescriptor<TimeGrouping> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
