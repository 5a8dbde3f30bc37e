/*
 * Holds the old database context and a DashboardService. The constructor receives both and stores
 * them in read-only fields for the class's members.
 */
using System.Collections.Concurrent;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using NLog;

namespace beldaLor.Application.Controllers;

public class DatasourceService
{
	private readonly OldBeldaLorDbContext _db;
	private readonly DashboardService _dashService;

	public DatasourceService(OldBeldaLorDbContext db, DashboardService dashService)
	{
		_db = db;
		_dashService = dashService;
	}
}
