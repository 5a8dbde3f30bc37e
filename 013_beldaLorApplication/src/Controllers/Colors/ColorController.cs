using beldaLor.Domain.DTOs;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.Colors
{
    /// <summary>
    /// NonReferenceSerialization applies to every response of this controller.
    /// </summary>
    [Route("api/colors")]
    [Authorize]
    [ServiceFilter(typeof(SessionPresence))]
    [NonReferenceSerialization]
    public class ColorController : Controller
    {
        private readonly OldBeldaLorDbContext _context;
        private readonly ColorsExchanger _colorsExchanger;
    }
}
