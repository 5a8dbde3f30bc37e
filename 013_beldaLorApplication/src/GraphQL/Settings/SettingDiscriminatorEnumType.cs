/*
 * Exposes SettingDiscriminator as a GraphQL enum, binding every C# member implicitly as a value.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class SettingDiscriminatorEnumType : EnumType<SettingDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<SettingDiscriminator> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
