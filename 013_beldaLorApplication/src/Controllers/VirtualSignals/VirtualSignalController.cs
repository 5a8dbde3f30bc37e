using beldaLor.Application.Controllers.Datasources;
using beldaLor.Application.GraphQL.Paths;
using beldaLor.Domain.OldEntities;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure;
using beldaLor.Infrastructure.Authentication.Services.SignalAccess;
using beldaLor.Infrastructure.ComputationEngine;
using beldaLor.Infrastructure.OldSeriesProvider;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using beldaLor.Domain.Repositories.SignalTiles;
using beldaLor.Domain.Services.SignalTiles;
using qualelia.Computations;

namespace beldaLor.Application.Controllers.VirtualSignals;

/// <summary>
/// Carries no Authorize attribute, unlike WorkShiftController.
/// </summary>
[Route("api/virtual-signals")]
[NonReferenceSerialization]
[ServiceFilter(typeof(OldServerPropertiesAttribute))]
public class VirtualSignalController : Controller
{
	private readonly OldBeldaLorDbContext _db;
	private readonly BeldaLorDbContext _newDb;
	/// <summary>
	/// Engine that evaluates the virtual signal expressions.
	/// </summary>
	private readonly IComputationEngineService _computationEngineService;
}
