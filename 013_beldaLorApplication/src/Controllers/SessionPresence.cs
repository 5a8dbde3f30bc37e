using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application.Controllers;

/// <summary>
/// Service filter of the app-setting, colour and dashboard-setting controllers. Its work on the
/// client's session is not in the code (the sessions it would mark exist in no entity), so it
/// lets every request pass.
/// </summary>
public class SessionPresence : ActionFilterAttribute
{
}
