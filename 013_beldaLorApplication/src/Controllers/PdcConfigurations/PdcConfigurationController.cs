/*
 * Authenticated API controller at "api/pdc-configurations" that receives both the old-model and
 * the new-model database contexts. The Signal alias pins that name to the new-model signal type.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Signal = beldaLor.Domain.Entities.SignalGroupItems.Signal;


namespace beldaLor.Application.Controllers.PdcConfigurations;

[Route("api/pdc-configurations")]
[Authorize]
[NonReferenceSerialization]
[ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
public class PdcConfigurationController : Controller
{
    private readonly OldBeldaLorDbContext _db;
    private readonly BeldaLorDbContext _newDb;

    public PdcConfigurationController(OldBeldaLorDbContext db, BeldaLorDbContext newDb)
    {
        _db = db;
        _newDb = newDb;
    }
}
