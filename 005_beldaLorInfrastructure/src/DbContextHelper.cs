using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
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
            using (var db = NewOldDbContext(connectionString, true))
            {
                db.Database.Migrate();
            }

            using (var newDb = NewDbContext(connectionString, true))
            {
                newDb.Database.Migrate();
            }
        }
    }
}
