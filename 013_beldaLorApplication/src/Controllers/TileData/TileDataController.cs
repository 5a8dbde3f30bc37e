using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using beldaLor.DataProcessing.Configuration;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using beldaLor.DataProcessing.Services;
using beldaLor.Application.Controllers.TileData.Helpers;
using beldaLor.Application.Controllers.Attributes;
using beldaLor.Domain.DatasourceAccess;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;


namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// Two service filters run on every action; registration order decides which runs first.
    /// </summary>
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
        /// IOptionsSnapshot gives settings as they stand for each request.
        /// </summary>
        private readonly IOptionsSnapshot<AppSetting> _appSetting;
        private readonly DatasourceService _dsService;
        private readonly UserManager<User> _userManager;
        private readonly AutoMapper.IMapper _mapper;
    }
}
