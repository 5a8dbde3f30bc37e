using Microsoft.AspNetCore.Identity;

namespace beldaLor.Database
{
    /// <summary>
    /// Registered in place of the default describer, so Identity shows this text for invalid user
    /// names.
    /// </summary>
    public class TranslateableIdentityErrorDescriber : IdentityErrorDescriber
    {
        //error describer allows us to translate identity errors and response

        public override IdentityError InvalidUserName(string userName)
        {
            // The code stays the same as the default one, so callers matching on it keep working.
            return new IdentityError { Code = "InvalidUserName", Description = "User name is invalid, can only contain letters or digits." };
        }
    }
}
