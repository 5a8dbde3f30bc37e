/*
 * Declares the GraphQL object type for PdcConfiguration with the shared entity configuration.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationObjectType : EntityObjectType<PdcConfiguration>
{
}
