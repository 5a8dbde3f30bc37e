/*
 * Exposes work-shift mutations that forward to the WorkShiftResolver passed in and convert a null
 * result into a GraphQLException coded with ResolverName(). Because of that conversion, update and
 * delete never return null to clients: a missing work shift shows up as an error entry. The object
 * type extension marks the request argument of each field as a required
 * WorkShiftRequestInputObjectType.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace beldaLor.Application.GraphQL.WorkShifts;
#region MutationType
public sealed partial class WorkShiftMutation
{
    /// <summary>
    /// Non-null in the schema; the resolver's create either returns the saved entity or throws, and
    /// the null check here is a further guard.
    /// </summary>
    [GraphQLNonNullType]
    public async Task<WorkShift> CreateWorkShiftAsync(WorkShiftRequest request,
                                                      WorkShiftResolver resolver,
                                                      CancellationToken cancellationToken)
    {
        var workShift = await resolver.CreateWorkShiftAsync(request, cancellationToken);

        return workShift ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create workShift.")
                                                                   .Build());
    }

    /// <summary>
    /// A null from the resolver, which happens when no work shift has the id, ends in the error
    /// below.
    /// </summary>
    public async Task<WorkShift> UpdateWorkShiftAsync(Guid id,
                                                      WorkShiftRequest request,
                                                      WorkShiftResolver resolver,
                                                      CancellationToken cancellationToken)
    {
        var workShift = await resolver.UpdateWorkShiftAsync(id, request, cancellationToken);

        return workShift ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create workShift.")
                                                                   .Build());
    }

    /// <summary>
    /// The resolver returns the removed work shift, or null for an unknown id; the null case throws
    /// below.
    /// </summary>
    public async Task<WorkShift?> DeleteWorkShiftAsync(Guid id,
                                                       WorkShiftRequest request,
                                                       WorkShiftResolver resolver,
                                                       CancellationToken cancellationToken)
    {
        var workShift = await resolver.DeleteWorkShiftAsync(id, request, cancellationToken);

        return workShift ?? throw new GraphQLException(ErrorBuilder.New()
                                                                   .SetCode(ResolverName())
                                                                   .SetMessage("Could not create workShift.")
                                                                   .Build());
    }
}
#endregion

#region ObjectType
/// <summary>
/// Schema configuration for WorkShiftMutation; the lambdas are expression trees that pick each
/// method and are never run.
/// </summary>
public sealed class WorkShiftMutationObjectType : ObjectTypeExtension<WorkShiftMutation>
{
    protected override void Configure(IObjectTypeDescriptor<WorkShiftMutation> descriptor)
    {
        // NonNullType makes request required, so GraphQL validation rejects a call without it
        // before this resolver runs.
        descriptor.Field(m => m.CreateWorkShiftAsync(default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<WorkShiftRequestInputObjectType>>());

        descriptor.Field(m => m.UpdateWorkShiftAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<WorkShiftRequestInputObjectType>>());

        descriptor.Field(m => m.DeleteWorkShiftAsync(default, default!, default!, default))
        .Argument("request", a => a.Type<NonNullType<WorkShiftRequestInputObjectType>>());
    }
}
#endregion
