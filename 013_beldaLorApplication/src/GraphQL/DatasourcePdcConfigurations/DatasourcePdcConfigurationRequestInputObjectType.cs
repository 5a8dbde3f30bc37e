/*
 * GraphQL input type for DatasourcePdcConfigurationRequest, set up entirely by the
 * EntityRequestInputObjectType base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations;

public sealed class DatasourcePdcConfigurationRequestInputObjectType : EntityRequestInputObjectType<DatasourcePdcConfigurationRequest>
{
}
