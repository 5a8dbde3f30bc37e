using beldaLor.Shared;
using Microsoft.AspNetCore.Http;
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

    /// <summary>
    /// Answers an exception that left the action with an HttpErrorResponse: NotFoundException gives
    /// 404 and BadRequestException 400, both with their message shown to the user; any other
    /// exception gives 500 with its stack trace.
    /// </summary>
    public void OnActionExecuted(ActionExecutedContext context)
    {
        if (context.Exception == null || context.ExceptionHandled)
        {
            return;
        }

        var exception = context.Exception;
        var known = exception is NotFoundException || exception is BadRequestException;
        var response = new HttpErrorResponse
        {
            Code = exception switch
            {
                NotFoundException => StatusCodes.Status404NotFound,
                BadRequestException => StatusCodes.Status400BadRequest,
                _ => StatusCodes.Status500InternalServerError
            },
            Message = exception.Message,
            Data = exception.Data,
            DisplayToUser = known,
            StrackTrace = known ? null : exception.StackTrace?.Split(Environment.NewLine)
        };
        context.Result = new ObjectResult(response) { StatusCode = response.Code };
        context.ExceptionHandled = true;
    }
}
