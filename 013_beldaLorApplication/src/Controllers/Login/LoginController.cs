using beldaLor.Application.ConfigurationOptions;
using beldaLor.Application.Controllers.UserManagement;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.Login;

/// <summary>
/// Signs a user in: the one way to the [Authorize] routes.
/// </summary>
[Route("api/login")]
[AllowAnonymous]
[NonReferenceSerialization]
public class LoginController : Controller
{
    private readonly UserManagementService _userService;
    private readonly LocalesService _localesService;

    public LoginController(UserManagementService userService, LocalesService localesService)
    {
        _userService = userService;
        _localesService = localesService;
    }

    /// <summary>
    /// Checks the user name and password; on success the answer sets the authentication cookie.
    /// The answer tells whether the user is signed in or locked out, with what the client needs at
    /// start: its data and claims, the languages and the server's time and version.
    /// </summary>
    [HttpPost]
    public async Task<IActionResult> Login([FromBody] LoginRequest request)
    {
        LoginResponse response = await _userService.SignInAsync(request);
        response.Locales = _localesService.Locales;
        response.ManualLocales = _localesService.ManualLocales;
        response.ServerTimezone = TimeZoneInfo.Local.Id;
        response.ServerTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        response.ProductVersion = LogginOptions.Version;
        return Ok(response);
    }
}
