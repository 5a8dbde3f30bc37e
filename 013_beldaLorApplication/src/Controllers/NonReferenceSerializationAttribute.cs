using System.Diagnostics.CodeAnalysis;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.SignalTileItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.TileAreas;
using beldaLor.Domain.ValueObjects;
using Microsoft.AspNetCore.Mvc.Filters;


namespace beldaLor.Application.Controllers;

/// <summary>
/// Action filter marking endpoints whose responses are serialized without object references.
/// </summary>
public class NonReferenceSerializationAttribute : ActionFilterAttribute { }
