/*
 * An empty class with only a public constructor and no members.
 */
namespace beldaLor.Application.GraphQL;

public sealed class EntityMutation
{
    public EntityMutation() { }
}
