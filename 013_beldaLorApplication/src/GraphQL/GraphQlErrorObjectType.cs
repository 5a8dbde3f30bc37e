/*
 * Exposes GraphQlError's code and message as a GraphQL output type with inferred fields.
 */
namespace beldaLor.Application.GraphQL;

public sealed class GraphQlErrorObjectType : ObjectType<GraphQlError>
{
    public GraphQlErrorObjectType()
    {
    }
}
