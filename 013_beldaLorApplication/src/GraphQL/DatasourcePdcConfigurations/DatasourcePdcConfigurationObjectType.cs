/*
 * Output type for DatasourcePdcConfiguration. Its Configure override only calls the
 * EntityObjectType base, so the base's setup applies unchanged.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations;

public sealed class DatasourcePdcConfigurationObjectType : EntityObjectType<DatasourcePdcConfiguration>
{
    protected override void Configure(IObjectTypeDescriptor<DatasourcePdcConfiguration> descriptor)
    {
        base.Configure(descriptor);
    }
}
