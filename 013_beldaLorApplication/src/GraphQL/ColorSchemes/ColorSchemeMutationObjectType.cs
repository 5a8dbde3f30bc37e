/*
 * Maps the three color scheme mutation methods to GraphQL fields named createColorScheme,
 * updateColorScheme and deleteColorScheme. Each field takes one required request argument and
 * returns a non-null color scheme object.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeMutationObjectType : ObjectTypeExtension<ColorSchemeMutation>
{
    protected override void Configure(IObjectTypeDescriptor<ColorSchemeMutation> descriptor)
    {
        // The lambda is an expression tree that HotChocolate reads to find the method, so the
        // default argument is never passed as a real value.
        descriptor.Field(mut => mut.CreateColorScheme(default))
            .Name("createColorScheme")
            .Type<NonNullType<ColorSchemeObjectType>>()
            .Argument("request", a => a.Type<NonNullType<ColorSchemeRequestInputObjectType>>());

        descriptor.Field(mut => mut.UpdateColorScheme(default))
            .Name("updateColorScheme")
            .Type<NonNullType<ColorSchemeObjectType>>()
            .Argument("request", a => a.Type<NonNullType<ColorSchemeRequestInputObjectType>>());

        // Delete takes the full request input, but DeleteColorScheme reads only its Id.
        descriptor.Field(mut => mut.DeleteColorScheme(default))
            .Name("deleteColorScheme")
            .Type<NonNullType<ColorSchemeObjectType>>()
            .Argument("request", a => a.Type<NonNullType<ColorSchemeRequestInputObjectType>>());
    }
}
