using beldaLor.Infrastructure;
using Microsoft.Data.Sqlite;

namespace beldaLor.Tests.Database;

/// <summary>
/// One database created through both migration chains, as the back end creates it at start, and
/// fresh copies of it for the tests that change data.
/// </summary>
public static class MigratedDatabase
{
    private static readonly Lazy<string> Template = new(() =>
    {
        // The db folder does not exist yet, as in a fresh data folder.
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "db", "template.db");
        DbContextHelper.MigrateDatabase($"Data Source={path}");
        SqliteConnection.ClearAllPools();
        return path;
    });

    public static string TemplatePath => Template.Value;

    /// <summary>A copy of the migrated database in a folder of its own; returns its connection string.</summary>
    public static string NewCopy()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "copy.db");
        File.Copy(TemplatePath, path);
        return $"Data Source={path}";
    }

    public static void Delete(string connectionString)
    {
        SqliteConnection.ClearAllPools();
        Directory.Delete(Path.GetDirectoryName(new SqliteConnectionStringBuilder(connectionString).DataSource)!, true);
    }
}
