/*
 * Exposes dashboard-setting mutations that return the DashboardSettingResolver result unchanged,
 * so update and delete yield a null field when the resolver finds no row.
 * SettingMutationObjectType makes the request argument of each field a required
 * DashboardSettingRequestInputObjectType.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities.Settings;
using System;

namespace beldaLor.Application.GraphQL.Settings;
#region MutationType
public sealed class SettingMutation
{
    /// <summary>
    /// Declared non-null in the schema; it relies on the resolver, which returns the added entity
    /// or throws.
    /// </summary>
    [GraphQLNonNullType]
    public async Task<DashboardSetting> CreateDashboardSettingAsync(DashboardSettingRequest request,
                                                                    DashboardSettingResolver resolver,
                                                                    CancellationToken cancellationToken)
                => await resolver.CreateDashboardSettingAsync(request, cancellationToken);

    /// <summary>
    /// Unlike the other mutation types, a missing setting is returned as null here instead of
    /// raising a GraphQL error.
    /// </summary>
    public async Task<DashboardSetting?> UpdateDashboardSettingAsync(Guid id,
                                                                     DashboardSettingRequest request,
                                                                     DashboardSettingResolver resolver,
                                                                     CancellationToken cancellationToken)
                => await resolver.UpdateDashboardSettingAsync(id, request, cancellationToken);

    /// <summary>
    /// Delete behaves the same way: null when the id matches no setting, otherwise the removed
    /// entity.
    /// </summary>
    public async Task<DashboardSetting?> DeleteDashboardSettingAsync(Guid id,
                                                                     DashboardSettingRequest request,
                                                                     DashboardSettingResolver resolver,
                                                                     CancellationToken cancellationToken)
                => await resolver.DeleteDashboardSettingAsync(id, request, cancellationToken);
    }
#endregion

#region ObjectType
/// <summary>
/// Schema configuration for SettingMutation; the lambdas only select methods and are not invoked.
/// </summary>
public sealed class SettingMutationObjectType : ObjectTypeExtension<SettingMutation>
{
    protected override void Configure(IObjectTypeDescriptor<SettingMutation> descriptor)
    {
        // NonNullType forces clients to send request, so GraphQL validation rejects calls without
        // it.
        descriptor.Field(m => m.CreateDashboardSettingAsync(default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardSettingRequestInputObjectType>>());

        descriptor.Field(m => m.UpdateDashboardSettingAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardSettingRequestInputObjectType>>());

        descriptor.Field(m => m.DeleteDashboardSettingAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardSettingRequestInputObjectType>>());
    }
}
#endregion
