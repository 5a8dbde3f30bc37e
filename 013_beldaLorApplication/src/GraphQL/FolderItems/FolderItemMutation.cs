/*
 * Exposes the dashboard mutations by forwarding each call to the DashboardResolver passed in. A
 * null result from the resolver is turned into a GraphQLException whose code comes from
 * ResolverName(), so clients get an error entry instead of a null field.
 * FolderItemMutationObjectType then replaces the inferred type of every request argument with a
 * non-null DashboardRequestInputObjectType.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities.FolderItems;
using System;

namespace beldaLor.Application.GraphQL.FolderItems;
#region MutationType
public sealed partial class FolderItemMutation
{
    /// <summary>
    /// Marks the field result non-null in the schema, which the throw below upholds by never
    /// returning null.
    /// </summary>
    [GraphQLNonNullType]
    public async Task<Dashboard> CreateDashboardAsync(DashboardRequest request,
                                                      DashboardResolver resolver,
                                                      CancellationToken cancellationToken)
    {
        var dashboard = await resolver.CreateDashboardAsync(request, cancellationToken);

        // A null from the resolver becomes a GraphQL error rather than a null field value.
        return dashboard ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create dashboard.")
                                                                   .Build());
    }

    /// <summary>
    /// The id selects the dashboard to change; a null from the resolver ends in the GraphQL error
    /// below.
    /// </summary>
    public async Task<Dashboard> UpdateDashboardAsync(Guid id,
                                                      DashboardRequest request,
                                                      DashboardResolver resolver,
                                                      CancellationToken cancellationToken)
    {
        var dashboard = await resolver.UpdateDashboardAsync(id, request, cancellationToken);

        return dashboard ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create dashboard.")
                                                                   .Build());
    }

    /// <summary>
    /// A missing dashboard ends in the exception below rather than a null result.
    /// </summary>
    public async Task<Dashboard?> DeleteDashboardAsync(Guid id,
                                                       DashboardRequest request,
                                                       DashboardResolver resolver,
                                                       CancellationToken cancellationToken)
    {
        var dashboard = await resolver.DeleteDashboardAsync(id, request, cancellationToken);

        return dashboard ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create dashboard.")
                                                                   .Build());
    }
}
#endregion

#region ObjectType
/// <summary>
/// Adds schema configuration to FolderItemMutation; the lambdas are expression trees used only to
/// pick each method, not invoked.
/// </summary>
public sealed class FolderItemMutationObjectType : ObjectTypeExtension<FolderItemMutation>
{
    protected override void Configure(IObjectTypeDescriptor<FolderItemMutation> descriptor)
    {
        // Declaring request as NonNullType<DashboardRequestInputObjectType> makes the argument
        // required, so a mutation without it fails validation before the method runs.
        descriptor.Field(m => m.CreateDashboardAsync(default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardRequestInputObjectType>>());

        descriptor.Field(m => m.UpdateDashboardAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardRequestInputObjectType>>());

        descriptor.Field(m => m.DeleteDashboardAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<DashboardRequestInputObjectType>>());
    }
}
#endregion
