/*
 * Sort input for SignalGroupItem; HotChocolate infers the sortable fields from the entity's
 * properties.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class SignalGroupItemSortType : SortInputType<SignalGroupItem>
{
}
