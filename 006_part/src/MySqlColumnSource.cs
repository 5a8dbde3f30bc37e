/*
 * Holds MySQL connection settings and supplies a query builder over INFORMATION_SCHEMA.COLUMNS.
 * CreateDialect returns a MySqlColumnsQuery bound to this source, and that query names the
 * catalogue table and its table-name column and uses MySqlDialect for SQL generation.
 */
using Serenity.Data;

/// <summary>
/// Connection source for a MySQL database
/// </summary>
public sealed class MySqlColumnSource : ConnectionPoolBase
{
    public string Server { get; }

    public string Database { get; }

    public string UserName { get; }

    public string Password { get; }

    public string Charset { get; }

    protected override QueryBuilder CreateDialect()
    {
        return new MySqlColumnsQuery(this);
    }
}

/// <summary>
/// Query over the MySQL column catalogue
/// </summary>
internal sealed partial class MySqlColumnsQuery : QueryBuilder
{
    private MySqlColumnSource Source { get; }

    protected override string CreateSourceTable()
    {
        return "INFORMATION_SCHEMA.COLUMNS";
    }

    protected override string CreateTableName()
    {
        // This is the catalogue column that holds each row's table name, spelled in upper case
        // like the source table.
        return "TABLE_NAME";
    }

    protected override ISqlDialect CreateSqlDialect()
    {
        return new MySqlDialect();
    }
}
