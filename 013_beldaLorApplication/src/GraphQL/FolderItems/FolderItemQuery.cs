/*
 * Reads folder items straight from the database context, loading each folder's children and, for
 * children that are dashboards, their tiles. Both methods build the same query and materialize it
 * with AsEnumerable, so the id lookup in GetFolderItem runs in memory over every loaded row.
 */
using System.Linq;
using HotChocolate.Data.Filters;
using HotChocolate.Data.Sorting;
using HotChocolate.Types;
using beldaLor.Infrastructure;
using beldaLor.Domain.Entities.FolderItems;
using HotChocolate;
using System;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class FolderItemQuery
{
    /// <summary>
    /// Single throws when no item, or more than one, has the given id, so an unknown id surfaces as
    /// an error rather than null.
    /// </summary>
    public FolderItem GetFolderItem([Service] BeldaLorDbContext beldaLorDbContext,
                                    Guid id) =>
                beldaLorDbContext
                .FolderItems
                .Include(fi => ((Folder)fi).FolderItems)
                .ThenInclude(fi => ((Dashboard)fi).Tiles)
                .Union(beldaLorDbContext.FolderItems
                .Include(fi => ((Folder)fi).FolderItems)
                .ThenInclude(fi => ((Dashboard)fi).Tiles)
                .Where(fi => !(fi is Dashboard || fi is Folder)))
                .AsEnumerable()
                .Single(fi => fi.Id == id);

    public FolderItem[] GetFolderItems([Service] BeldaLorDbContext beldaLorDbContext) =>
        beldaLorDbContext
        .FolderItems
        .Include(fi => ((Folder)fi).FolderItems)
        .ThenInclude(fi => ((Dashboard)fi).Tiles)
        .Union(beldaLorDbContext.FolderItems
        .Include(fi => ((Folder)fi).FolderItems)
        .ThenInclude(fi => ((Dashboard)fi).Tiles)
        .Where(fi => !(fi is Dashboard || fi is Folder)))
        .AsEnumerable()
        .ToArray();
}
