/*
 * Exposes the domain RelativeDate as a GraphQL output type, inferring fields from its properties.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class RelativeDateObjectType : ObjectType<RelativeDate>
{
}
