using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application.Controllers.Attributes;

/// <summary>
/// Service filter of the tile-data controller (its name is the obfuscated one the controller
/// gives). Its work is not in the code; it stands beside the licence filter of the tile data, so
/// it lets no request pass.
/// </summary>
public class idan : ActionFilterAttribute
{
    public override void OnActionExecuting(ActionExecutingContext context)
    {
        context.Result = new StatusCodeResult(StatusCodes.Status403Forbidden);
    }
}
