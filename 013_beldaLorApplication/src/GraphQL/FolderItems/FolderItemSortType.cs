/*
 * Declares the convention-based sort input for the FolderItem base type.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class FolderItemSortType : SortInputType<FolderItem>
{
}
