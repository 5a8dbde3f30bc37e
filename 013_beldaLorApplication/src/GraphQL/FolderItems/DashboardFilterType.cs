/*
 * Declares the HotChocolate filter input for Dashboard, with filterable fields inferred by
 * convention.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class DashboardFilterType : FilterInputType<Dashboard>
{
}
