/*
 * Authenticated API controller at "api/datasource". Its constructor receives both database
 * contexts (old model in _db, new model in _newDb), the datasource and dashboard services, a dat
 * password cache, an old-model user manager and the computation engine service. The aliases above
 * decide which model each short name means: Filter, Tile and OldDatasource come from the old
 * model, while Signal and SignalGroup come from the new model.
 */
using beldaLor.DataProcessing.Services;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Filter = beldaLor.Domain.OldEntities.Filter;
using Signal = beldaLor.Domain.Entities.SignalGroupItems.Signal;
using SignalGroup = beldaLor.Domain.Entities.SignalGroupItems.SignalGroup;
using OldDatasource = beldaLor.Domain.OldEntities.Datasource;
using Tile = beldaLor.Domain.OldEntities.Tile;

namespace beldaLor.Application.Controllers.Datasources;

[Route("api/datasource")]
[Authorize]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public class DatasourceController : Controller
{
    private readonly OldBeldaLorDbContext _db;
    private readonly DatasourceService _dsService;
    private readonly DashboardService _dash;
    private readonly DatPasswordCache _datPasswordCache;
    /// <summary>
    /// The namespace must be written out here because only single old-model types are aliased, not
    /// the Domain.OldEntities namespace itself.
    /// </summary>
    private readonly UserManager<Domain.OldEntities.User> _userManager;
    private const string _hidden = "_hidden";
    /// <summary>
    /// New-model context, kept alongside _db, so each query must pick the context whose model
    /// matches the entity it reads.
    /// </summary>
    private readonly BeldaLorDbContext _newDb;
    private readonly ComputationEngineService _computationEngineService;

    public DatasourceController(
            OldBeldaLorDbContext db,
            DatasourceService dsService,
            DashboardService dash,
            DatPasswordCache datPasswordCache,
            UserManager<Domain.OldEntities.User> userManager,
            BeldaLorDbContext newDb,
            ComputationEngineService computationEngineService)
    {
        _db = db;
        _dsService = dsService;
        _dash = dash;
        _datPasswordCache = datPasswordCache;
        _userManager = userManager;
        _newDb = newDb;
        _computationEngineService = computationEngineService;
    }
}
