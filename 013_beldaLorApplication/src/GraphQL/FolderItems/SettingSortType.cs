/*
 * Declares the convention-based sort input for Setting entities, placed in the folder-items
 * namespace.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class SettingSortType : SortInputType<Setting>
{
}
