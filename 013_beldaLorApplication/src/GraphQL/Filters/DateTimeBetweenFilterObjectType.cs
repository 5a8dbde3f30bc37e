/*
 * Binds the DateTimeBetweenFilter entity as a GraphQL object type through FilterObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class DateTimeBetweenFilterObjectType : FilterObjectType<DateTimeBetweenFilter>
{
    public DateTimeBetweenFilterObjectType()
    {
    }
}
