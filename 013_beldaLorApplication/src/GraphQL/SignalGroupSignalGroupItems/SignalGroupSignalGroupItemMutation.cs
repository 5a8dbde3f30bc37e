/*
 * Exposes create, update and delete mutations for SignalGroupSignalGroupItem link rows, each
 * forwarding to the resolver passed in. Only create turns a null result into a GraphQLException;
 * update and delete pass the resolver's nullable result straight through, so an unknown id yields
 * a null field. The object type extension below marks the request argument of all three fields as
 * a required SignalGroupSignalGroupItemRequestInputObjectType.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using System;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
#region MutationType
public sealed class SignalGroupSignalGroupItemMutation
{
    /// <summary>
    /// Non-null in the schema; the throw below guards that promise if the resolver ever yields
    /// null.
    /// </summary>
    [GraphQLNonNullType]
    public async Task<SignalGroupSignalGroupItem> CreateSignalGroupSignalGroupItemAsync(SignalGroupSignalGroupItemRequest request,
                                                                                        SignalGroupSignalGroupItemResolver resolver,
                                                                                        CancellationToken cancellationToken)
    {
        var signalGroupSignalGroupItem = await resolver.CreateSignalGroupSignalGroupItemAsync(request, cancellationToken);

        // The error code is the fixed method name string rather than a computed resolver name.
        return signalGroupSignalGroupItem ?? throw new GraphQLException(ErrorBuilder.New().SetCode("CreateSignalGroupSignalGroupItemAsync")
                                                                                         .SetMessage("Could not create signalGroupSignalGroupItem")
                                                                                         .Build());
    }

    /// <summary>
    /// Returns null when no link row has the id, matching the resolver's lookup.
    /// </summary>
    public async Task<SignalGroupSignalGroupItem?> UpdateSignalGroupSignalGroupItemAsync(Guid id,
                                                                                          SignalGroupSignalGroupItemRequest request,
                                                                                          SignalGroupSignalGroupItemResolver resolver,
                                                                                          CancellationToken cancellationToken)
    {
        return await resolver.UpdateSignalGroupSignalGroupItemAsync(id, request, cancellationToken);
    }

    /// <summary>
    /// Returns the removed row, or null when the id is not found.
    /// </summary>
    public async Task<SignalGroupSignalGroupItem?> DeleteSignalGroupSignalGroupItemAsync(Guid id,
                                                                                          SignalGroupSignalGroupItemRequest request,
                                                                                          SignalGroupSignalGroupItemResolver resolver,
                                                                                          CancellationToken cancellationToken)
    {
        return await resolver.DeleteSignalGroupSignalGroupItemAsync(id, request, cancellationToken);
    }
}
#endregion

#region ObjectType
/// <summary>
/// Schema configuration; the method-call lambdas are expression trees used only to pick the fields.
/// </summary>
public sealed class SignalGroupSignalGroupItemMutationObjectType : ObjectTypeExtension<SignalGroupSignalGroupItemMutation>
{
    protected override void Configure(IObjectTypeDescriptor<SignalGroupSignalGroupItemMutation> descriptor)
    {
        // NonNullType makes request mandatory, so a call without it fails GraphQL validation
        // before the resolver runs.
        descriptor.Field(m => m.CreateSignalGroupSignalGroupItemAsync(default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<SignalGroupSignalGroupItemRequestInputObjectType>>());

        descriptor.Field(m => m.UpdateSignalGroupSignalGroupItemAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<SignalGroupSignalGroupItemRequestInputObjectType>>());

        descriptor.Field(m => m.DeleteSignalGroupSignalGroupItemAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<SignalGroupSignalGroupItemRequestInputObjectType>>());
    }
}
#endregion
