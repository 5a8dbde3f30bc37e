/*
 * Exposes a controller routed at api/dataupdate that only authenticated users can reach. Its
 * constructor receives the old and new database contexts, the datasource service and the Identity
 * user manager from dependency injection and keeps them in read-only fields for its actions.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using beldaLor.DataProcessing.Data;

namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// [Authorize] is at class level, so it covers every action the controller declares.
    /// </summary>
    [Route("api/dataupdate")]
    [Authorize]
    public class DataUpdateController : Controller
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly DatasourceService _dsService;
        private readonly UserManager<User> _userManager;
        private readonly BeldaLorDbContext _newDb;

        public DataUpdateController(
                OldBeldaLorDbContext db,
                DatasourceService dsService,
                UserManager<User> userManager,
                BeldaLorDbContext newDb)
        {
            _db = db;
            _dsService = dsService;
            _userManager = userManager;
            _newDb = newDb;
        }
    }
}
