/*
 * Exposes FunctionResultDefinition as a GraphQL output type, inferring fields from its properties.
 */
using beldaLor.Computation;

namespace beldaLor.Application.GraphQL;

public class FunctionResultDefinitionObjectType : ObjectType<FunctionResultDefinition>
{
}
