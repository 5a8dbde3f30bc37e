/*
 * Exposes ExpressionParseResponse to the schema through the shared GraphQlResponseObjectType base.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class ExpressionParseResponseObjectType : GraphQlResponseObjectType<ExpressionParseResponse>
{
    public ExpressionParseResponseObjectType()
    {
    }
}
