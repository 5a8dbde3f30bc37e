/*
 * Binds Mutation as a GraphQL object type; Configure adds no explicit fields of its own.
 */
namespace beldaLor.Application.GraphQL;

public sealed class MutationObjectType : ObjectType<Mutation>
{
    protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
    {
    }
}
