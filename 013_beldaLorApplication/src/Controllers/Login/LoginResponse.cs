/*
 * Login reply that extends the user view model with authentication and lockout flags, server time
 * zone and timestamp, product version, and the available UI and manual locales.
 */
using beldaLor.Application.Controllers.UserManagement;

namespace beldaLor.Application.Controllers.Login;

public class LoginResponse : UserViewModel
{
    public string ServerTimezone { get; set; }

    public List<string> Locales { get; set; }
    public bool LockedOut { get; set; }
    public string ProductVersion { get; set; }
    public List<string> ManualLocales { get; set; }
    public long ServerTimestamp { get; set; }
    public bool IsAuthenticated { get; set; }
}
