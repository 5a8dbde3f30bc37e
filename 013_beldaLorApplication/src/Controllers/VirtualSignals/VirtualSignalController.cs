/*
 * Web API controller served under the api/virtual-signals route. It keeps the old and new database
 * contexts and a computation engine service, all injected through its constructor.
 * NonReferenceSerialization writes its object results as JSON with no $id/$ref references.
 * OldServerPropertiesAttribute runs as a filter that ServiceFilter resolves from the service
 * container.
 */
using beldaLor.Application.Controllers.Datasources;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using beldaLor.DataProcessing.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using qualelia.Computations;

namespace beldaLor.Application.Controllers.VirtualSignals;

[Route("api/virtual-signals")]
[NonReferenceSerialization]
[ServiceFilter(typeof(OldServerPropertiesAttribute))]
public class VirtualSignalController : Controller
{
	private readonly OldBeldaLorDbContext _db;
	private readonly BeldaLorDbContext _newDb;
	private readonly IComputationEngineService _computationEngineService;

	public VirtualSignalController(
			OldBeldaLorDbContext db,
			BeldaLorDbContext newDb,
			IComputationEngineService computationEngineService)
	{
		_db = db;
		_newDb = newDb;
		_computationEngineService = computationEngineService;
	}
}
