/*
 * Declares GridBuilder as a subclass of TileDataBuilder with no members of its own, so it works
 * only with the inherited request and datasource state.
 */
using System.Buffers.Text;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using beldaLor.Application.Controllers.AppSettings;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using beldaLor.DataProcessing.Models;

namespace beldaLor.Application.Controllers.TileData;

public class GridBuilder : TileDataBuilder
{
}
