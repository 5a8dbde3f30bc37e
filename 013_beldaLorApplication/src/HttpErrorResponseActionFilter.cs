using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application;

public partial class HttpErrorResponseActionFilter : IActionFilter
{
    /// <summary>
    /// Does nothing before the action runs.
    /// </summary>
    public void OnActionExecuting(ActionExecutingContext context)
    {
    }
}
