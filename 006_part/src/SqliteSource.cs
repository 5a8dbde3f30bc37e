using Serenity.Data;

/// <summary>
/// Connection source for a SQLite database
/// </summary>
public sealed partial class SqliteSource : ConnectionPoolBase
{
    /// <summary>
    /// Chains to another constructor with true before the connection string.
    /// </summary>
    public SqliteSource(string connectionString)
        : this(true, connectionString)
    {
    }

    /// <summary>
    /// Settable, unlike the other sources, so it can change after construction.
    /// </summary>
    public string ConnectionString { get; set; }

    protected override QueryBuilder CreateDialect()
    {
        return new SqliteMasterQuery(this);
    }
}

/// <summary>
/// Query over the "sqlite_master" catalogue
/// </summary>
internal sealed partial class SqliteMasterQuery : QueryBuilder
{
    private SqliteSource Source { get; }

    protected override string CreateSourceTable()
    {
        // SQLite has no information schema; its master table lists tables and other schema
        // objects.
        return "sqlite_master";
    }

    protected override string CreateTableName()
    {
        // The table name sits in tbl_name, not TABLE_NAME.
        return "tbl_name";
    }

    protected override ISqlDialect CreateSqlDialect()
    {
        return new SqliteDateFormats();
    }
}

/// <summary>
/// SQLite dialect with its own date formats
/// </summary>
public sealed class SqliteDateFormats : SqliteDialect
{
    public override string DateTimeFormat { get; }

    public override string DateFormat { get; }
}
