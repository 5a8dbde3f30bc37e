/*
 * Authenticated API controller at "api/datasourceconnection" that also demands the
 * "ManageDatasources" policy. It receives the old-model context, the datasource service and a
 * logger through constructor injection.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using beldaLor.Application.Controllers.Datasources;
using beldaLor.DataProcessing.Services;
using ReadingMode = beldaLor.Domain.OldEntities.ReadingMode;

namespace beldaLor.Application.Controllers.DatasourceConnections;

[Route("api/datasourceconnection")]
[Authorize(Policy = "ManageDatasources")]
[NonReferenceSerialization]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public class DatasourceConnectionController : Controller
{
    private readonly OldBeldaLorDbContext _db;
    private readonly DatasourceService _dsService;
    /// <summary>
    /// The logger is injected as ILogger&lt;DatasourceConnectionController&gt; and stored as plain
    /// ILogger, so its log category stays the controller's full type name.
    /// </summary>
    private readonly ILogger _logger;
    private const string _hidden = "_hidden";

    public DatasourceConnectionController(
            OldBeldaLorDbContext db,
            DatasourceService dsService,
            ILogger<DatasourceConnectionController> logger)
    {
        _db = db;
        _dsService = dsService;
        _logger = logger;
    }
}
