/*
 * Extends the color scheme query type without adding fields, so HotChocolate's inference from
 * ColorSchemeQuery's methods supplies the schema.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeQueryObjectType : ObjectTypeExtension<ColorSchemeQuery>
{
    protected override void Configure(IObjectTypeDescriptor<ColorSchemeQuery> descriptor)
    {
        base.Configure(descriptor);
    }
}
