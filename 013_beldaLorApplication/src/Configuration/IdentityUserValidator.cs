using System.Security.Claims;
using Microsoft.AspNetCore.Identity;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Configuration;

public partial class IdentityUserValidator<TUser> : IUserValidator<TUser>
    where TUser : class
{
    /// <summary>
    /// Source of the error messages returned when a user fails a check.
    /// </summary>
    public IdentityErrorDescriber Describer { get; private set; }

    public IdentityUserValidator(IdentityErrorDescriber errors = null)
    {
        Describer = errors ?? new IdentityErrorDescriber();
    }

    /// <summary>
    /// A user needs a user name that no other user has. Unlike Identity's default validator it
    /// allows any character in the name and asks for no e-mail address.
    /// </summary>
    public async Task<IdentityResult> ValidateAsync(UserManager<TUser> manager, TUser user)
    {
        var userName = await manager.GetUserNameAsync(user);
        if (string.IsNullOrWhiteSpace(userName))
        {
            return IdentityResult.Failed(Describer.InvalidUserName(userName));
        }

        var owner = await manager.FindByNameAsync(userName);
        if (owner != null && await manager.GetUserIdAsync(owner) != await manager.GetUserIdAsync(user))
        {
            return IdentityResult.Failed(Describer.DuplicateUserName(userName));
        }
        return IdentityResult.Success;
    }
}
