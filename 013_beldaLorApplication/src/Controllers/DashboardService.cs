/*
 * Keeps two database contexts, an OldBeldaLorDbContext and a BeldaLorDbContext, which the
 * constructor receives and stores in read-only fields for the class's members to share.
 */
using System.Diagnostics.CodeAnalysis;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Infrastructure;
using NLog;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers;

public class DashboardService
{
	private readonly OldBeldaLorDbContext _db;
	private readonly BeldaLorDbContext _newDb;

	public DashboardService(OldBeldaLorDbContext db, BeldaLorDbContext newDb)
	{
		_db = db;
		_newDb = newDb;
	}
}
