/*
 * Declares FolderItemResolver as a sealed class with no members, so it supplies no operations; the
 * dashboard writes go through DashboardResolver instead.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Application.GraphQL.Tiles;
using beldaLor.Application.Services;
using beldaLor.Infrastructure;
using beldaLor.Domain.OldEntities;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

namespace beldaLor.Application.GraphQL.FolderItems;

public sealed class FolderItemResolver
{
}
