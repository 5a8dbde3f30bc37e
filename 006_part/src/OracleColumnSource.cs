using Serenity.Data;

/// <summary>
/// Connection source for an Oracle database
/// </summary>
public sealed class OracleColumnSource : ConnectionPoolBase
{
    public string Server { get; }

    public string Schema { get; }

    public string Login { get; }

    public string Secret { get; }

    public string Tablespace { get; }

    /// <summary>
    /// Only the Oracle source carries an enabled flag.
    /// </summary>
    public bool IsEnabled { get; }

    protected override QueryBuilder CreateDialect()
    {
        return new OracleTablesQuery(this);
    }
}

/// <summary>
/// Query over the Oracle "ALL_TABLES" catalogue
/// </summary>
internal sealed partial class OracleTablesQuery : QueryBuilder
{
    /// <summary>
    /// Oracle identifiers are limited to 30 characters here.
    /// </summary>
    private const int MaxIdentifierLength = 30;

    private OracleColumnSource Source { get; }

    protected override ISqlDialect CreateSqlDialect()
    {
        // Dates are formatted by this subclass rather than by the plain Oracle dialect.
        return new OracleDateFormats();
    }

    protected override string CreateSourceTable()
    {
        // Lists tables, not columns, unlike the MySQL and PostgreSQL queries.
        return "ALL_TABLES";
    }

    protected override string CreateTableName()
    {
        return "TABLE_NAME";
    }
}

/// <summary>
/// Oracle dialect with its own date formats
/// </summary>
public sealed class OracleDateFormats : OracleDialect
{
    public override string DateFormat { get; }

    public override string DateTimeFormat { get; }
}
