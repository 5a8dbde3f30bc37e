using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application.Controllers;

/// <summary>
/// Service filter of the work-shift and virtual-signal controllers. Its work is not in the code,
/// so it lets every request pass.
/// </summary>
public class OldServerPropertiesAttribute : ActionFilterAttribute
{
}
