/*
 * Authenticated API controller at "api/setting". Unlike the other controllers, its _db field holds
 * the new-model BeldaLorDbContext, while its user manager works on the old-model User type.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.Controllers.Settings
{
    [Authorize]
    [Route("api/setting")]
    [ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
    public class SettingController : Controller
    {
        private readonly BeldaLorDbContext _db;
        private readonly UserManager<User> _userManager;

        public SettingController(BeldaLorDbContext db, UserManager<User> userManager)
        {
            _db = db;
            _userManager = userManager;
        }
    }
}
