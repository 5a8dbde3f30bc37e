/*
 * Declares the Hot Chocolate filtering input used to query Filter entities.
 */
using HotChocolate.Data.Filters;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class FilterFilterType : FilterInputType<Filter>
{
    public FilterFilterType()
    {
    }
}
