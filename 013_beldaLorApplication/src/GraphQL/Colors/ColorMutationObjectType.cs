/*
 * Exposes createColor, updateColor and deleteColor as GraphQL fields. Each one takes a required
 * colorRequest argument and returns a non-null Color object.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorMutationObjectType : ObjectTypeExtension<ColorMutation>
{
    protected override void Configure(IObjectTypeDescriptor<ColorMutation> descriptor)
    {
        descriptor.Field(mut => mut.CreateColor(default))
            .Name("createColor")
            .Type<NonNullType<ColorObjectType>>()
            .Argument("colorRequest", a => a.Type<NonNullType<ColorRequestInputObjectType>>());

        descriptor.Field(mut => mut.UpdateColor(default))
            .Name("updateColor")
            .Type<NonNullType<ColorObjectType>>()
            .Argument("colorRequest", a => a.Type<NonNullType<ColorRequestInputObjectType>>());

        // Delete accepts a whole ColorRequest, but DeleteColor reads only its Id, so any other
        // values sent with it have no effect.
        descriptor.Field(mut => mut.DeleteColor(default))
            .Name("deleteColor")
            .Type<NonNullType<ColorObjectType>>()
            .Argument("colorRequest", a => a.Type<NonNullType<ColorRequestInputObjectType>>());
    }
}
