/*
 * Handles dashboard settings under api/dashboardsetting for authenticated users, with access to
 * both the old and new database contexts and to the Identity user manager for User.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.DashboardSettings;

[Route(@"api/dashboardsetting")]
[Authorize]
[ServiceFilter(typeof(SessionPresence))]
public class DashboardSettingController : Controller
{
    private readonly OldBeldaLorDbContext _db;
    private readonly BeldaLorDbContext _newDb;
    private readonly UserManager<User> _userManager;

    /// <summary>
    /// All three dependencies come from dependency injection for each request.
    /// </summary>
    public DashboardSettingController(
            OldBeldaLorDbContext db,
            BeldaLorDbContext newDb,
            UserManager<User> userManager)
    {
        _db = db;
        _newDb = newDb;
        _userManager = userManager;
    }
}
