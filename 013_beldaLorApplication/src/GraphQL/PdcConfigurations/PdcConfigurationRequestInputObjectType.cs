/*
 * Declares the GraphQL input type for PdcConfigurationRequest using the shared entity request
 * configuration.
 */
namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationRequestInputObjectType : EntityRequestInputObjectType<PdcConfigurationRequest>
{
}
