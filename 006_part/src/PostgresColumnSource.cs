/*
 * Holds PostgreSQL connection settings and supplies a query builder over
 * information_schema.columns. CreateDialect returns a PostgresColumnsQuery bound to this source,
 * and that query names the catalogue table and its table-name column and uses PostgresDialect for
 * SQL generation.
 */
using Serenity.Data;

/// <summary>
/// Connection source for a PostgreSQL database
/// </summary>
public sealed class PostgresColumnSource : ConnectionPoolBase
{
    public string Server { get; }

    public string Schema { get; }

    public string UserName { get; }

    public string Password { get; }

    public string Charset { get; }

    protected override QueryBuilder CreateDialect()
    {
        return new PostgresColumnsQuery(this);
    }
}

/// <summary>
/// Query over the PostgreSQL column catalogue
/// </summary>
internal sealed partial class PostgresColumnsQuery : QueryBuilder
{
    private PostgresColumnSource Source { get; }

    protected override string CreateSourceTable()
    {
        return "information_schema.columns";
    }

    protected override ISqlDialect CreateSqlDialect()
    {
        return new PostgresDialect();
    }

    protected override string CreateTableName()
    {
        // This is lower case, matching the lower-case information_schema.columns name that
        // CreateSourceTable returns.
        return "table_name";
    }
}
