/*
 * Holds no state or members; it is built through its parameterless constructor alone.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FunctionDefinitionQuery
{
    public FunctionDefinitionQuery()
    {
    }
}
