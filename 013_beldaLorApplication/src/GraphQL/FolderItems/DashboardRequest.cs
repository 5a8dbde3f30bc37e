/*
 * Holds the dashboard fields a client sends to the dashboard mutations, on top of the shared
 * folder-item ones; ConfigureMapping registers the AutoMapper map that copies them onto a
 * Dashboard entity.
 */
using beldaLor.Domain.OldEntities;
using System;

namespace beldaLor.Application.GraphQL.FolderItems;

public class DashboardRequest : FolderItemRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<DashboardRequest, beldaLor.Domain.Entities.FolderItems.Dashboard>();

    public string[]? Cursors { get; set; }
    public bool FreePositioning { get; set; }
    public string? BackgroundImagePath { get; set; }
    public Guid? OriginalId { get; set; }
    public bool IsSharedClone { get; set; }
    public long? CreatedAt { get; set; }
    public AccessLevel Access { get; set; }
}
