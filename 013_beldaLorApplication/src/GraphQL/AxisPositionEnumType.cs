/*
 * Declares the GraphQL enum type for AxisPosition, taking its members as values by implicit
 * binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class AxisPositionEnumType : HotChocolate.Types.EnumType<AxisPosition>
{
    protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<AxisPosition> descriptor)
    {
        descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
    }
}
