/*
 * Adds the fields inferred from FunctionDefinitionQuery to an existing GraphQL object type.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FunctionDefinitionQueryObjectType : ObjectTypeExtension<FunctionDefinitionQuery>
{
}
