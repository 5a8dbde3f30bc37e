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
    /// Represents a new instance of a persistence store for roles.
    /// </summary>
    public class RoleStore : RoleStore<Role, BeldaLorDbContext, int, UserRole, RoleClaim>
    {
        /// <summary>
        /// Constructs a new instance of <see cref="RoleStore"/>.
        /// </summary>
        /// <param name="context">The <see cref="DbContext"/>.</param>
        /// <param name="describer">The <see cref="IdentityErrorDescriber"/>.</param>
        public RoleStore(BeldaLorDbContext context, IdentityErrorDescriber? describer = null)
            : base(context, describer)
        {
        }

        /// <summary>
        /// Gets the roles in the role store including the role claims.
        /// </summary>
        /// <value>The roles.</value>
        public IQueryable<Role> RolesIncludingClaims
        {
            get
            {
                // Every role lookup in this store goes through this, so removing the Include
                // leaves Claims unloaded for all callers.
                return Roles.Include(y => y.Claims);
            }
        }

        /// <summary>Finds the role associated with the specified sid if any.</summary>
        /// <param name="sid">The sid of the role to look for.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> used to propagate notifications that the operation should be canceled.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that represents the asynchronous operation. The task will contain the role matching the specified <paramref name="sid" /> if it exists.</returns>
        public Task<Role?> FindBySidAsync(string sid, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            ThrowIfDisposed();

            // FirstOrDefault gives null when no role matches; with no ordering, any one of several
            // roles sharing a Sid may be returned.
            return RolesIncludingClaims.FirstOrDefaultAsync(y => y.Sid == sid, cancellationToken);
        }

        /// <inheritdoc/>
        public override Task<Role?> FindByNameAsync(string normalizedName, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            ThrowIfDisposed();

            // Overridden only to add the claims include; callers still pass an already normalized
            // name, since no normalizing happens here.
            return RolesIncludingClaims
                .FirstOrDefaultAsync(u => u.NormalizedName == normalizedName, cancellationToken);
        }

    }
}
