using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using beldaLor.Database.Entities;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Represents a new instance of a persistence store for users.
    /// </summary>
    public class UserStore : UserStore<User, Role, BeldaLorDbContext, int, UserClaim, UserRole, IdentityUserLogin<int>, IdentityUserToken<int>, RoleClaim>
    {
        /// <summary>
        /// Only the context is passed, so the base store falls back to its default error describer.
        /// </summary>
        public UserStore(BeldaLorDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Gets the users in the user store including their roles and user or role claims.
        /// </summary>
        /// <value>The users.</value>
        public IQueryable<User> UsersIncludingRolesClaims
        {
            get
            {
                // Several collection includes per user: each lookup pulls all roles, their claims
                // and the user's own claims, which grows with role and claim counts.
                return Users.Include(y => y.UserRoles).ThenInclude(y => y.Role).ThenInclude(y => y.Claims).Include(y => y.Claims);
            }
        }

        /// <summary>Finds the user associated with the specified sid if any.</summary>
        /// <param name="sid">The sid of the user to look for.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> used to propagate notifications that the operation should be canceled.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that represents the asynchronous operation. The task will contain the user matching the specified <paramref name="sid" /> if it exists.</returns>
        public Task<User?> FindBySidAsync(string sid, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            ThrowIfDisposed();

            // FirstOrDefault gives null when no user matches; with no ordering, any one of several
            // users sharing a Sid may be returned.
            return UsersIncludingRolesClaims.FirstOrDefaultAsync(y => y.Sid == sid, cancellationToken);
        }

        /// <inheritdoc/>
        public override Task<User?> FindByNameAsync(string normalizedUserName, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            ThrowIfDisposed();

            // Overridden only to add the includes; the name must already be normalized, since no
            // normalizing happens here.
            return UsersIncludingRolesClaims
                .FirstOrDefaultAsync(u => u.NormalizedUserName == normalizedUserName, cancellationToken);
        }

        /// <inheritdoc/>
        public override Task<User?> FindByEmailAsync(string normalizedEmail, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            ThrowIfDisposed();

            // If several users share a normalized email, an arbitrary one is returned, as no
            // ordering is applied.
            return UsersIncludingRolesClaims
                .FirstOrDefaultAsync(u => u.NormalizedEmail == normalizedEmail, cancellationToken);
        }
    }
}
