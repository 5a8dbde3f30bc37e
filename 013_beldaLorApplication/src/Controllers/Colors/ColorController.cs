/*
 * Serves colour requests under api/colors for signed-in users, with a database context and the
 * shared ColorsExchanger.
 */
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.Colors
{
    /// <summary>
    /// Requires an authenticated user, unlike the anonymous app-setting route.
    /// </summary>
    [Route("api/colors")]
    [Authorize]
    [ServiceFilter(typeof(SessionPresence))]
    [NonReferenceSerialization]
    public class ColorController : Controller
    {
        private readonly OldBeldaLorDbContext _context;
        private readonly ColorsExchanger _colorsExchanger;

        public ColorController(OldBeldaLorDbContext context, ColorsExchanger colorsExchanger)
        {
            _context = context;
            _colorsExchanger = colorsExchanger;
        }
    }
}
