/*
 * Serves dashboards of the old model over the authenticated "api/dashboard" route. GetDashboard is
 * the public entry point. It always forwards to LoadDashboard with the object graph flag set, so
 * the GET endpoint answers the dashboard together with its related data. Every dependency arrives
 * through constructor injection and is kept in a readonly field, and LoadDashboard reads only from
 * the old-model context _db.
 */
using beldaLor.DataProcessing.Services;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using beldaLor.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Software.Licensing;
using Datasource = beldaLor.Domain.OldEntities.Datasource;
using Folder = beldaLor.Domain.OldEntities.Folder;
using Signal = beldaLor.Domain.Entities.SignalGroupItems.Signal;

namespace beldaLor.Application.Controllers.Dashboards;

[Route("api/dashboard")]
[Authorize]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public partial class DashboardController : Controller
{
    /// <summary>
    /// Old-model context. The dashboard is looked up here and its object graph is loaded through
    /// the same context, so both steps work on one tracked entity.
    /// </summary>
    private readonly OldBeldaLorDbContext _db;
    private readonly BeldaLorDbContext _newDb;
    private readonly UserManager<User> _userManager;
    private readonly IdaVISFeatures _licenseManager;
    private readonly DashboardExporter _dashboardExporter;
    private readonly DashboardImporter _dashboardImporter;
    private readonly DashboardService _dashboardService;
    private readonly DatasourceService _dsService;

    public DashboardController(
            OldBeldaLorDbContext db,
            BeldaLorDbContext newDb,
            UserManager<User> userManager,
            IdaVISFeatures licenseManager,
            DashboardExporter dashboardExporter,
            DashboardImporter dashboardImporter,
            DashboardService dashboardService,
            DatasourceService dsService)
    {
        _db = db;
        _newDb = newDb;
        _userManager = userManager;
        _licenseManager = licenseManager;
        _dashboardExporter = dashboardExporter;
        _dashboardImporter = dashboardImporter;
        _dashboardService = dashboardService;
        _dsService = dsService;
    }

    [HttpGet("{id}")]
    [NonReferenceSerialization]
    public IActionResult GetDashboard(int id) => LoadDashboard(id, true);

    /// <summary>
    /// Answers the dashboard of the old model with this id; with withObjectGraph its whole object
    /// graph is loaded too (tiles with their chart settings and series, filters, settings). An
    /// unknown id throws NotFoundException, which HttpErrorResponseActionFilter answers with 404.
    /// </summary>
    private IActionResult LoadDashboard(int id, bool withObjectGraph)
    {
        // FirstOrDefault yields null for an unknown id, and ?? turns that null into the throw, so
        // the rest of the method never sees null. For example, id 42 with no row gives "Dashboard
        // 42 does not exist.".
        var dashboard = _db.Dashboards.FirstOrDefault(d => d.Id == id)
            ?? throw new NotFoundException($"Dashboard {id} does not exist.");
        if (withObjectGraph)
        {
            // This must run after the lookup because it needs the dashboard instance just found.
            // Without it, the response carries only what the query itself loaded.
            _db.LoadObjectGraphFor(dashboard);
        }
        return Ok(dashboard);
    }
}
