/*
 * Controller for tile data at api/tiledata. Every request must come from an authenticated user and
 * passes through TileDataActionFilter and idan, which ServiceFilter resolves from the service
 * container; the NonReferenceSerialization attribute also applies. The constructor receives both
 * database contexts, the password cache, a per-request settings snapshot, the datasource service,
 * the user manager and AutoMapper from dependency injection, and keeps them in read-only fields.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using beldaLor.DataProcessing.Services;
using beldaLor.Application.Controllers.TileData.Helpers;
using beldaLor.Application.Controllers.Attributes;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using beldaLor.Application.Controllers.AppSettings;


namespace beldaLor.Application.Controllers.TileData
{
    [Route("api/tiledata")]
    [Authorize]
    [ServiceFilter(typeof(TileDataActionFilter))]
    [NonReferenceSerialization]
    [ServiceFilter(typeof(idan))]
    public class TileDataController : Controller
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly BeldaLorDbContext _newDb;
        private readonly DatPasswordCache _datPasswordCache;
        /// <summary>
        /// IOptionsSnapshot reads the options once per request scope, so a changed setting shows up
        /// from the next request on.
        /// </summary>
        private readonly IOptionsSnapshot<AppSetting> _appSetting;
        private readonly DatasourceService _dsService;
        private readonly UserManager<User> _userManager;
        private readonly AutoMapper.IMapper _mapper;

        public TileDataController(
                OldBeldaLorDbContext db,
                BeldaLorDbContext newDb,
                DatPasswordCache datPasswordCache,
                IOptionsSnapshot<AppSetting> appSetting,
                DatasourceService dsService,
                UserManager<User> userManager,
                AutoMapper.IMapper mapper)
        {
            _db = db;
            _newDb = newDb;
            _datPasswordCache = datPasswordCache;
            _appSetting = appSetting;
            _dsService = dsService;
            _userManager = userManager;
            _mapper = mapper;
        }
    }
}
