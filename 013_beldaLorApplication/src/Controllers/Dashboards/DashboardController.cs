using beldaLor.DataProcessing.Configuration;
using beldaLor.DataProcessing.Configuration.Config;
using beldaLor.DataProcessing.Configuration.Config.Signal;
using beldaLor.DataProcessing.DataAccess;
using beldaLor.DataProcessing.DataAccess.Table;
using beldaLor.DataProcessing.Services;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.Import;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.Tiles.AxesTiles;
using beldaLor.Domain.Entities.Tiles.Table;
using beldaLor.Domain.Entities.Tiles.Text;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Software.Licensing;
using Datasource = beldaLor.Domain.OldEntities.Datasource;
using Folder = beldaLor.Domain.OldEntities.Folder;
using Signal = beldaLor.Domain.Entities.SignalGroupItems.Signal;
using ConfigFilter = beldaLor.DataProcessing.Configuration.Config.Filter;

namespace beldaLor.Application.Controllers.Dashboards;

[Route("api/dashboard")]
[Authorize]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public partial class DashboardController : Controller
{
    /// <summary>
    /// Context on the older entity model.
    /// </summary>
    private readonly OldBeldaLorDbContext _db;
    /// <summary>
    /// Context on the newer entity model.
    /// </summary>
    private readonly BeldaLorDbContext _newDb;
    private readonly UserManager<User> _userManager;
    /// <summary>
    /// License features, checked before licensed actions.
    /// </summary>
    private readonly IdaVISFeatures _licenseManager;
    /// <summary>
    /// Exports dashboards.
    /// </summary>
    private readonly DashboardExporter _dashboardExporter;
    /// <summary>
    /// Imports dashboards.
    /// </summary>
    private readonly DashboardImporter _dashboardImporter;
    private readonly DashboardService _dashboardService;
    private readonly DatasourceService _dsService;

    /// <summary>
    /// Loads the dashboard with this id; the true argument is passed to LoadDashboard.
    /// </summary>
    [HttpGet("{id}")]
    [NonReferenceSerialization]
    public IActionResult GetDashboard(int id) => LoadDashboard(id, true);
}
