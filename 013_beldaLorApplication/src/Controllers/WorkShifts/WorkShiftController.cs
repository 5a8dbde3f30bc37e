/*
 * API controller under api/work-shifts that requires an authenticated user. It writes results
 * without JSON references and runs OldServerPropertiesAttribute as a filter. It stores the old and
 * new database contexts from its constructor. Guid is pinned to System.Guid.
 */
using beldaLor.Infrastructure;
using beldaLor.Domain.OldEntities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using Guid = System.Guid;

namespace beldaLor.Application.Controllers.WorkShifts;

[Route("api/work-shifts")]
[Authorize]
[NonReferenceSerialization]
[ServiceFilter(typeof(OldServerPropertiesAttribute))]
public class WorkShiftController : Controller
{
	private readonly OldBeldaLorDbContext _db;
	private readonly BeldaLorDbContext _newDb;

	public WorkShiftController(OldBeldaLorDbContext db, BeldaLorDbContext newDb)
	{
		_db = db;
		_newDb = newDb;
	}
}
