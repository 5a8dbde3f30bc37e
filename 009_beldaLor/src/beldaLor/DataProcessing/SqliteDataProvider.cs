/*
 * SQLite adapter that supplies a dialect with compact date formats and resolves column type names
 * to CLR types through GetTypeByName.
 */
namespace beldaLor.DataProcessing;

using System;
using Serenity.Data;

public class SqliteDataProvider : DatabaseAdapter
{
    protected override ISqlDialect CreateDialect()
    {
        return new SqliteFormatDialect();
    }

    internal override Type ResolveClrType(string typeName)
    {
        return GetTypeByName(typeName);
    }

    public class SqliteFormatDialect : SqliteDialect
    {
        /// <summary>
        /// .NET custom format: year, month, day, 24-hour hour, minutes and seconds with no
        /// separators, giving 14 digits.
        /// </summary>
        private readonly string dateFormat = "yyyyMMddHHmmss";
        /// <summary>
        /// Adds a dot and three millisecond digits after the seconds.
        /// </summary>
        private readonly string dateTimeFormat = "yyyyMMddHHmmss.fff";
    
        public override string DateTimeFormat => dateTimeFormat;
        public override string DateFormat => dateFormat;
    }
}
