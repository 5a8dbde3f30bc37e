using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Identity;
using beldaLor.Database.Entities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Provides the APIs for managing roles in a persistence store.
    /// </summary>
    public class RoleManager : RoleManager<Role>
    {
        /// <summary>
        /// Kept as the concrete RoleStore so the Sid lookup and claim-including query, which the
        /// base store type lacks, can be called.
        /// </summary>
        private readonly RoleStore _store;

        /// Constructs a new instance of <see cref="RoleManager"/>.
        /// <param name="store">The persistence store the manager will operate over.</param>
        /// <param name="roleValidators">The roleValidators to use.</param>
        /// <param name="keyNormalizer">The normalizer to use.</param>
        /// <param name="errors">The error describer to use.</param>
        /// <param name="logger">The logger to use.</param>
        public RoleManager(RoleStore store,
            System.Collections.Generic.IEnumerable<IRoleValidator<Role>> roleValidators,
            ILookupNormalizer keyNormalizer,
            IdentityErrorDescriber errors,
            ILogger<RoleManager<Role>> logger)
            : base(store, roleValidators, keyNormalizer, errors, logger)
        {
            _store = store;
        }

        /// <summary>
        /// Gets the roles in the role store including the role claims.
        /// </summary>
        /// <value>The roles.</value>
        public IQueryable<Role> RolesIncludingClaims
        {
            get
            {
                // Returns a query, not results; it runs when enumerated, and each role comes with
                // its Claims.
                return _store.RolesIncludingClaims;
            }
        }

        /// <summary>Finds the role associated with the specified sid if any.</summary>
        /// <param name="sid">The sid of the role to look for.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that represents the asynchronous operation. The task will contain the role matching the specified <paramref name="sid" /> if it exists.</returns>
        public Task<Role?> FindBySidAsync(string sid)
        {
            ThrowIfDisposed();
            // A null sid is rejected here, because the store's lookup does no null check of its
            // own.
            if (sid == null)
            {
                throw new ArgumentNullException(nameof(sid));
            }

            // This overload has no cancellation token, so callers cannot cancel the query.
            return _store.FindBySidAsync(sid, default);
        }
    }
}
