using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;

namespace beldaLor.Infrastructure
{
    /// <summary>
    /// Creates the two contexts of the back end on one SQLite file. Both use the migrations of this
    /// assembly (including those that take an IServiceProvider) and retry on SQLite lock errors.
    /// </summary>
    public static class DbContextHelper
    {
        public static BeldaLorDbContext NewDbContext(string connectionString, bool foreignKeys)
        {
            return new BeldaLorDbContext(NewDbContextOptions<BeldaLorDbContext>(connectionString, foreignKeys));
        }

        public static OldBeldaLorDbContext NewOldDbContext(string connectionString, bool foreignKeys)
        {
            return new OldBeldaLorDbContext(NewDbContextOptions<OldBeldaLorDbContext>(connectionString, foreignKeys));
        }

        /// <summary>
        /// Options for either context. foreignKeys switches SQLite's enforcement of foreign keys
        /// for the connection, as the import of entities does.
        /// </summary>
        public static DbContextOptions<T> NewDbContextOptions<T>(string connectionString, bool foreignKeys) where T : DbContext
        {
            var connectionStringBuilder = new SqliteConnectionStringBuilder(connectionString)
            {
                ForeignKeys = foreignKeys
            };

            var optionsBuilder = new DbContextOptionsBuilder<T>();
            optionsBuilder.UseSqlite(connectionStringBuilder.ConnectionString);
            optionsBuilder.ReplaceService<IMigrationsAssembly, BeldaLorMigrationsAssembly>();
            optionsBuilder.ReplaceService<IExecutionStrategyFactory, SqliteExecutionStrategyFactory>();

            return optionsBuilder.Options;
        }

        /// <summary>
        /// Creates or upgrades the database at start: the old chain first, because the new chain's
        /// data migrations copy the old rows into the new tables, then the new chain.
        /// </summary>
        public static void MigrateDatabase(string connectionString)
        {
            // SQLite creates the file, not the folders above it (db/ of a fresh data folder).
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(new SqliteConnectionStringBuilder(connectionString).DataSource))!);

            using (var db = NewOldDbContext(connectionString, true))
            {
                Migrate(db);
            }

            using (var newDb = NewDbContext(connectionString, true))
            {
                Migrate(newDb);
            }
        }

        /// <summary>
        /// Applies the pending migrations of the context up to targetMigrationId (all when null).
        /// The migrator runs all of them in one transaction, while a migration that takes an
        /// IServiceProvider reads or rewrites data in its Up through a connection of its own,
        /// which SQLite would block. So the schema is first brought up to just before such a
        /// migration and its Up is run then, outside the migrator's transaction; the migrator then
        /// runs its operations and records it.
        /// </summary>
        public static void Migrate(DbContext dbContext, string? targetMigrationId = null)
        {
            var migrator = dbContext.GetService<IMigrator>();
            var migrationsAssembly = dbContext.GetService<IMigrationsAssembly>();
            var applied = dbContext.Database.GetAppliedMigrations().ToHashSet();
            var target = targetMigrationId is null ? null : migrationsAssembly.GetMigrationId(targetMigrationId);
            string? previous = null;

            foreach (var (id, migrationClass) in migrationsAssembly.Migrations)
            {
                if (target is not null && string.CompareOrdinal(id, target) > 0)
                {
                    break;
                }

                if (!applied.Contains(id) && migrationClass.GetConstructor(new[] { typeof(IServiceProvider) }) != null)
                {
                    if (previous is not null)
                    {
                        migrator.Migrate(previous);
                    }

                    _ = migrationsAssembly.CreateMigration(migrationClass, dbContext.Database.ProviderName!).UpOperations;
                }

                previous = id;
            }

            migrator.Migrate(targetMigrationId);
        }
    }
}
