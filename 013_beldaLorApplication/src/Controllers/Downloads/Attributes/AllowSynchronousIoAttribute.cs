/*
 * Action filter attribute that may appear at most once on a controller class or an action method.
 */
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.Application.Controllers.Downloads.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = false)]
public class AllowSynchronousIoAttribute : ActionFilterAttribute
{
}
