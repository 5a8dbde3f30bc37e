/*
 * Registers PdcConfigurationQuery as a type extension with no extra field configuration.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationQueryObjectType : ObjectTypeExtension<PdcConfigurationQuery>
{
    protected override void Configure(IObjectTypeDescriptor<PdcConfigurationQuery> descriptor)
    {
    }
}
