using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers;

/// <summary>
/// Special handling for the SPA home URL.
/// </summary>
[AllowAnonymous]
public class SpaController : Controller { }
