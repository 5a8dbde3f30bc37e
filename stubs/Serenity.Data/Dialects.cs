// Stand-in for Serenity.Data's SQL dialects: written from what this back end calls, not from the
// library. Each dialect says how its engine writes dates.
namespace Serenity.Data
{
    public interface ISqlDialect
    {
        /// <summary>.NET format of a date without time for this engine.</summary>
        string DateFormat { get; }

        /// <summary>.NET format of a date with time for this engine.</summary>
        string DateTimeFormat { get; }
    }

    public abstract class SqlDialectBase : ISqlDialect
    {
        public virtual string DateFormat => "yyyy-MM-dd";

        public virtual string DateTimeFormat => "yyyy-MM-dd HH:mm:ss.fff";
    }

    public class SqliteDialect : SqlDialectBase
    {
        public static readonly SqliteDialect Instance = new SqliteDialect();
    }

    public class PostgresDialect : SqlDialectBase
    {
        public static readonly PostgresDialect Instance = new PostgresDialect();
    }

    public class MySqlDialect : SqlDialectBase
    {
        public static readonly MySqlDialect Instance = new MySqlDialect();
    }

    public class OracleDialect : SqlDialectBase
    {
        public static readonly OracleDialect Instance = new OracleDialect();
    }

    public class SqlServer2012Dialect : SqlDialectBase
    {
        public static readonly SqlServer2012Dialect Instance = new SqlServer2012Dialect();
    }
}

namespace Serenity.Data.Schema
{
    /// <summary>
    /// Stand-in for the Oracle schema reader; the back end only derives from it.
    /// </summary>
    public class OracleSchemaProvider
    {
    }
}
