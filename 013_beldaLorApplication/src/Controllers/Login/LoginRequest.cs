/*
 * Login credentials, given as a user name and a password.
 */
namespace beldaLor.Application.Controllers.Login
{
    public class LoginRequest
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
