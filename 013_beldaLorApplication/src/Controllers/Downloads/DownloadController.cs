/*
 * Authenticated API controller at "api/download". It receives the old-model and new-model contexts
 * and the computation engine service through constructor injection. Both Domain.Entities and
 * Domain.OldEntities are imported, so the aliases pin Datasource and PdcConfiguration to the
 * old-model types.
 */
using beldaLor.Application.Controllers.Downloads.Attributes;
using beldaLor.DataProcessing;
using beldaLor.DataProcessing.Services;
using beldaLor.Domain.Entities;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Primitives;
using Software.Licensing;
using Datasource = beldaLor.Domain.OldEntities.Datasource;
using PdcConfiguration = beldaLor.Domain.OldEntities.PdcConfiguration;

namespace beldaLor.Application.Controllers.Downloads;

[Route("api/download")]
[Authorize]
[NonReferenceSerialization]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public class DownloadController : Controller
{
    private readonly OldBeldaLorDbContext _db;
    private readonly BeldaLorDbContext _newDb;
    /// <summary>
    /// The service is stored beside both contexts, so one download can reach data from either
    /// model.
    /// </summary>
    private readonly ComputationEngineService _computationEngineService;

    public DownloadController(
            OldBeldaLorDbContext db,
            BeldaLorDbContext newDb,
            ComputationEngineService computationEngineService)
    {
        _db = db;
        _newDb = newDb;
        _computationEngineService = computationEngineService;
    }
}
