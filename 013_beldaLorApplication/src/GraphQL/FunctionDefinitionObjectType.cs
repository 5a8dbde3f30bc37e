/*
 * Exposes the computation layer's FunctionDefinition as a GraphQL output type with inferred
 * fields.
 */
using beldaLor.Computation;

namespace beldaLor.Application.GraphQL;

public class FunctionDefinitionObjectType : ObjectType<FunctionDefinition>
{
}
