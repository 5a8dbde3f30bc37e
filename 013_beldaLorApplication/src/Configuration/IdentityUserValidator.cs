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
}
