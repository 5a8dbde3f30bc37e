/*
 * Declares the create, update and delete data source PDC configuration fields. Each returns a
 * non-null DatasourcePdcConfiguration object and takes one required request argument.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations;

public sealed class DatasourcePdcConfigurationMutationObjectType : ObjectTypeExtension<DatasourcePdcConfigurationMutation>
{
    protected override void Configure(IObjectTypeDescriptor<DatasourcePdcConfigurationMutation> descriptor)
    {
        // The argument name matches the C# parameter name of each method, so HotChocolate binds it
        // to that parameter instead of adding a separate argument. Renaming either side alone
        // breaks the binding.
        descriptor.Field(mut => mut.CreateDatasourcePdcConfiguration(default))
            .Name("createDatasourcePdcConfiguration")
            .Type<NonNullType<DatasourcePdcConfigurationObjectType>>()
            .Argument("datasourcePdcConfigurationRequest", a => a.Type<NonNullType<DatasourcePdcConfigurationRequestInputObjectType>>());

        descriptor.Field(mut => mut.UpdateDatasourcePdcConfiguration(default))
            .Name("updateDatasourcePdcConfiguration")
            .Type<NonNullType<DatasourcePdcConfigurationObjectType>>()
            .Argument("datasourcePdcConfigurationRequest", a => a.Type<NonNullType<DatasourcePdcConfigurationRequestInputObjectType>>());

        // Delete takes the same full input type as create and update, although only the Id is
        // read.
        descriptor.Field(mut => mut.DeleteDatasourcePdcConfiguration(default))
            .Name("deleteDatasourcePdcConfiguration")
            .Type<NonNullType<DatasourcePdcConfigurationObjectType>>()
            .Argument("datasourcePdcConfigurationRequest", a => a.Type<NonNullType<DatasourcePdcConfigurationRequestInputObjectType>>());
    }
}
