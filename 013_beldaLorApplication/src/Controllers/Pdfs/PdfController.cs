/*
 * API controller at "api/pdf" that anonymous callers may reach.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.Pdfs
{
    [AllowAnonymous]
    [Route("api/pdf")]
    [NonReferenceSerialization]
    public class PdfController : Controller
    {
    }
}
