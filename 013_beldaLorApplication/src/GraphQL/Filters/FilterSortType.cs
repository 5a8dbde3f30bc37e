/*
 * Declares the Hot Chocolate sorting input used to order Filter entities.
 */
using HotChocolate.Data.Sorting;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class FilterSortType : SortInputType<Filter>
{
    public FilterSortType()
    {
    }
}
