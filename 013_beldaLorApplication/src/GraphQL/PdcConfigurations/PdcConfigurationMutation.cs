/*
 * Exposes create, update and delete mutations for PdcConfiguration by forwarding to the
 * PdcConfigurationResolver passed into each method. A null from the resolver is converted into a
 * GraphQLException coded with ResolverName(), so every field either returns an entity or adds an
 * error to the response. PdcConfigurationMutationObjectType makes the request argument of all
 * three fields a required PdcConfigurationRequestInputObjectType.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using System;

namespace beldaLor.Application.GraphQL.PdcConfigurations;
#region MutationType
public sealed partial class PdcConfigurationMutation
{
    /// <summary>
    /// Declared non-null in the schema; the throw below keeps that promise when the resolver
    /// returns null.
    /// </summary>
    [GraphQLNonNullType]
    public async Task<PdcConfiguration> CreatePdcConfigurationAsync(PdcConfigurationRequest request,
                                                                     PdcConfigurationResolver resolver,
                                                                     CancellationToken cancellationToken)
    {
        var pdcConfiguration = await resolver.CreatePdcConfigurationAsync(request, cancellationToken);

        return pdcConfiguration ?? throw new GraphQLException(ErrorBuilder.New()
                                                                          .SetCode(ResolverName())
                                                                          .SetMessage("Could not create PdcConfiguration.")
                                                                          .Build());
    }

    /// <summary>
    /// Passes the id and the new values to the resolver; a null from it ends in the error below.
    /// </summary>
    public async Task<PdcConfiguration> UpdatePdcConfigurationAsync(Guid id,
                                                                    PdcConfigurationRequest request,
                                                                    PdcConfigurationResolver resolver,
                                                                    CancellationToken cancellationToken)
    {
        var pdcConfiguration = await resolver.UpdatePdcConfigurationAsync(id, request, cancellationToken);

        return pdcConfiguration ?? throw new GraphQLException(ErrorBuilder.New()
                                                                          .SetCode(ResolverName())
                                                                          .SetMessage("Could not create PdcConfiguration.")
                                                                          .Build());
    }

    /// <summary>
    /// The return type is nullable, yet a null from the resolver still throws, so clients see an
    /// error rather than a null field.
    /// </summary>
    public async Task<PdcConfiguration?> DeletePdcConfigurationAsync(Guid id,
                                                                     PdcConfigurationRequest request,
                                                                     PdcConfigurationResolver resolver,
                                                                     CancellationToken cancellationToken)
    {
        var pdcConfiguration = await resolver.DeletePdcConfigurationAsync(id, request, cancellationToken);

        return pdcConfiguration ?? throw new GraphQLException(ErrorBuilder.New()
                                                                          .SetCode(ResolverName())
                                                                          .SetMessage("Could not delete PdcConfiguration.")
                                                                          .Build());
    }
}
#endregion

#region ObjectType
/// <summary>
/// Extends the mutation type's schema; the lambda calls are expression trees used to select
/// methods, never executed.
/// </summary>
public sealed class PdcConfigurationMutationObjectType : ObjectTypeExtension<PdcConfigurationMutation>
{
    protected override void Configure(IObjectTypeDescriptor<PdcConfigurationMutation> descriptor)
    {
        // NonNullType makes request mandatory, so GraphQL validation rejects a call that omits it
        // before the resolver is reached.
        descriptor.Field(m => m.CreatePdcConfigurationAsync(default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<PdcConfigurationRequestInputObjectType>>());

        descriptor.Field(m => m.UpdatePdcConfigurationAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<PdcConfigurationRequestInputObjectType>>());

        descriptor.Field(m => m.DeletePdcConfigurationAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<PdcConfigurationRequestInputObjectType>>());
    }
}
#endregion
