/*
 * Root query runtime class with no members or state, only a parameterless constructor.
 */
namespace beldaLor.Application.GraphQL;

public sealed class Query
{
    public Query()
    {
    }
}
