using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using beldaLor.Database.Entities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Provides the APIs for managing users in a persistence store.
    /// </summary>
    public class UserManager : UserManager<User>
    {
        /// <summary>
        /// Kept as the concrete UserStore so the Sid lookup and the query including roles and
        /// claims can be reached, as the base store type offers neither.
        /// </summary>
        private readonly UserStore _store;

        /// Constructs a new instance of <see cref="UserManager"/>.
        /// <param name="store">The persistence store the manager will operate over.</param>
        /// <param name="optionsAccessor">The accessor used to access the <see cref="IdentityOptions"/>.</param>
        /// <param name="passwordHasher">The password hashing implementation to use when saving passwords.</param>
        /// <param name="userValidators">A collection of <see cref="IUserValidator{TUser}"/> to validate users against.</param>
        /// <param name="passwordValidators">A collection of <see cref="IPasswordValidator{TUser}"/> to validate passwords against.</param>
        /// <param name="keyNormalizer">The <see cref="ILookupNormalizer"/> to use when generating index keys for users.</param>
        /// <param name="errors">The <see cref="IdentityErrorDescriber"/> used to provider error messages.</param>
        /// <param name="services">The <see cref="IServiceProvider"/> used to resolve services.</param>
        /// <param name="logger">The logger used to log messages, warnings and errors.</param>
        public UserManager(UserStore store,
            IOptions<IdentityOptions> optionsAccessor,
            IPasswordHasher<User> passwordHasher,
            System.Collections.Generic.IEnumerable<IUserValidator<User>> userValidators,
            System.Collections.Generic.IEnumerable<IPasswordValidator<User>> passwordValidators,
            ILookupNormalizer keyNormalizer,
            IdentityErrorDescriber errors,
            IServiceProvider services,
            ILogger<UserManager<User>> logger)
            : base(store, optionsAccessor, passwordHasher, userValidators, passwordValidators, keyNormalizer, errors, services, logger)
        {
            _store = store;
        }

        /// <summary>
        /// Gets the users in the user store including their roles and claims.
        /// </summary>
        /// <value>The users.</value>
        public IQueryable<User> UsersIncludingRolesClaims
        {
            get
            {
                // A deferred query: each enumeration hits the database and loads every user's
                // roles, role claims and own claims.
                return _store.UsersIncludingRolesClaims;
            }
        }

        /// <summary>Finds the user associated with the specified sid if any.</summary>
        /// <param name="sid">The sid of the user to look for.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that represents the asynchronous operation. The task will contain the user matching the specified <paramref name="sid" /> if it exists.</returns>
        public Task<User?> FindBySidAsync(string sid)
        {
            ThrowIfDisposed();
            // A null sid is rejected here, because the store's lookup does no null check of its
            // own and would send it to the query.
            if (sid == null)
            {
                throw new ArgumentNullException(nameof(sid));
            }

            // No cancellation token is exposed, so the lookup always runs to completion unless it
            // fails.
            return _store.FindBySidAsync(sid, default);
        }
    }
}
