/*
 * Exposes application settings under api/app-setting, pairing database access with the AppSetting
 * values supplied through the options system.
 */
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

namespace beldaLor.Application.Controllers.AppSettings

{
    /// <summary>
    /// Anonymous access is allowed, so these routes answer before a user has signed in.
    /// </summary>
    [AllowAnonymous]
    [NonReferenceSerialization]
    [Route(@"api/app-setting")]
    [ServiceFilter(typeof(SessionPresence))]
    public class AppSettingController : Controller
    {
        private readonly OldBeldaLorDbContext _context;
        private readonly IOptions<AppSetting> _appSetting;

        public AppSettingController(OldBeldaLorDbContext context, IOptions<AppSetting> appSetting)
        {
            _context = context;
            _appSetting = appSetting;
        }
    }
}
