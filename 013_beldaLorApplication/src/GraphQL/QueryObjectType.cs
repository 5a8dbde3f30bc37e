/*
 * Binds Query as a GraphQL object type; Configure adds no explicit fields of its own.
 */
namespace beldaLor.Application.GraphQL;

public sealed class QueryObjectType
    : ObjectType<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
    }
}
