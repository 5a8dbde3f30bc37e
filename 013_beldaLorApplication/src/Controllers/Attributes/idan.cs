using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application.Controllers.Attributes;

/// <summary>
/// Service filter of the tile-data controller (its name is the obfuscated one the controller
/// gives). Its work is not in the code, so it lets every request pass.
/// </summary>
public class idan : ActionFilterAttribute
{
}
