/*
 * Replaces EF Core's migrations assembly so that a migration class with a public constructor
 * taking one IServiceProvider is built with the application's service provider. The base
 * MigrationsAssembly creates every other migration. Migrations of the first kind are cached by
 * type, so repeated CreateMigration calls return the same instance.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using System.Reflection;

namespace beldaLor.Infrastructure
{
    public class BeldaLorMigrationsAssembly : MigrationsAssembly
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Migrations that take an IServiceProvider read or rewrite data in their Up, through a context
        /// of their own. One instance is kept per migration, so Up runs once even when the migration
        /// is created again (see DbContextHelper.Migrate).
        /// </summary>
        private readonly Dictionary<TypeInfo, Migration> _serviceProviderMigrations = new();

        public BeldaLorMigrationsAssembly(
            ICurrentDbContext currentContext,
            IDbContextOptions options,
            IMigrationsIdGenerator idGenerator,
            IDiagnosticsLogger<DbLoggerCategory.Migrations> logger,
            IServiceProvider serviceProvider)
            : base(currentContext, options, idGenerator, logger)
        {
            _serviceProvider = serviceProvider;
        }

        public override Migration CreateMigration(TypeInfo migrationClass, string activeProvider)
        {
            if (activeProvider == null)
            {
                throw new ArgumentNullException(nameof(activeProvider));
            }

            // GetConstructor matches only a public instance constructor with exactly one
            // IServiceProvider parameter; any other migration falls through to base.
            if (migrationClass.GetConstructor(new[] { typeof(IServiceProvider) }) != null)
            {
                if (_serviceProviderMigrations.TryGetValue(migrationClass, out var created))
                {
                    return created;
                }

                // The migration receives the service provider injected into this class's
                // constructor.
                var migration = (Migration)Activator.CreateInstance(migrationClass.AsType(), [_serviceProvider])!;
                _serviceProviderMigrations.Add(migrationClass, migration);
                // ActiveProvider is set only on first creation; a cached instance returned above
                // keeps the provider it was first created with.
                migration.ActiveProvider = activeProvider;

                return migration;
            }

            return base.CreateMigration(migrationClass, activeProvider);
        }
    }
}
