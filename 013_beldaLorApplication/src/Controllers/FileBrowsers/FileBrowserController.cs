/*
 * Authenticated API controller at "api/file-browser". It uses non-reference serialization and the
 * admin navigation service filter.
 */
using beldaLor.DataProcessing.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;

namespace beldaLor.Application.Controllers.FileBrowsers
{
    [Route("api/file-browser")]
    [Authorize]
    [NonReferenceSerialization]
    [ServiceFilter(typeof(DataProcessing.BeldaLorAdminNavigation))]
    public class FileBrowserController : Controller
    {
    }
}
