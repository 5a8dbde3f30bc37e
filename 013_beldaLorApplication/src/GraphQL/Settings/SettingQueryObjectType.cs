/*
 * Registers SettingQuery as a type extension; the empty Configure leaves everything to convention.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class SettingQueryObjectType : ObjectTypeExtension<SettingQuery>
{
    protected override void Configure(IObjectTypeDescriptor<SettingQuery> descriptor)
    {
    }
}
