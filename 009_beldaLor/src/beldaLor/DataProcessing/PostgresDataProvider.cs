/*
 * Postgres adapter that uses the library's shared PostgresDialect instance with its default
 * settings.
 */
namespace beldaLor.DataProcessing;

using Serenity.Data;

public class PostgresDataProvider : DatabaseAdapter
{
    protected override ISqlDialect CreateDialect()
    {
        return PostgresDialect.Instance;
    }
}
