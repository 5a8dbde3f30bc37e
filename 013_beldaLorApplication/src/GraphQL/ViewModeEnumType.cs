/*
 * Publishes the ViewMode enum to GraphQL; implicit binding turns each of its members into an enum
 * value.
 */
using beldaLor.Domain.Entities;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL;

public sealed class ViewModeEnumType : EnumType<ViewMode>
{
    protected override void Configure(IEnumTypeDescriptor<ViewMode> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
