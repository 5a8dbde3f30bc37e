/*
 * Extension type for ColorQuery that adds no fields of its own; HotChocolate infers them from
 * ColorQuery's methods.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorQueryObjectType : ObjectTypeExtension<ColorQuery>
{
    protected override void Configure(IObjectTypeDescriptor<ColorQuery> descriptor)
    {
        base.Configure(descriptor);
    }
}
