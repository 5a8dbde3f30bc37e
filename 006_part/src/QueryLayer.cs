using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;
using qualelia.Computations.Databases;
using Serenity.Data;

/// <summary>
/// Immutable bundle of ten SQL text pieces, each exposed through a read-only property; as a
/// readonly struct it is copied by value, and its default instance holds null in every field.
/// </summary>
public readonly struct SqlFragments {
    private readonly string name;

    private readonly string template;

    private readonly string table;

    private readonly string suffix;

    private readonly string column;

    private readonly string schema;

    private readonly string separator;

    private readonly string prefix;

    private readonly string owner;

    private readonly string quote;

    public string Prefix => prefix;

    public string Suffix => suffix;

    public string Separator => separator;

    public string Name => name;

    public string Table => table;

    public string Column => column;

    public string Owner => owner;

    public string Quote => quote;

    public string Schema => schema;

    public string Template => template;
}

/// <summary>
/// Base for filter nodes that can be compared both as an IValueNode and as another FilterBase, and
/// that turn themselves into a Serenity BaseCriteria through ToCriteria.
/// </summary>
public abstract class FilterBase : IEquatable<IValueNode>, IEquatable<FilterBase>, IValueNode {
    public abstract bool Equals(FilterBase other);

    public abstract BaseCriteria ToCriteria();

    /// <summary>
    /// Gives subclasses read access to the column reference behind the filter; the backing field is
    /// readonly, so it can be set only during construction.
    /// </summary>
    protected IColumnRef Root => root;

    private readonly IColumnRef root;
}

/// <summary>
/// Paged entity reader over TRow rows; the constraint requires TRow both to create TEntity
/// instances and to describe their schema, and the class presents itself through enumerator,
/// paging, cursor and key-source interfaces at once.
/// </summary>
public abstract class RowReader<TRow, TEntity> : ReaderBase<TRow, TEntity>, IPagedReader, IValueSource<TEntity>, IEntityReader<TEntity>, IDisposable, IEntityEnumerator<TEntity>, IEnumerator<TEntity>, IEnumerable<TEntity>, IReaderCursor, IEnumerator, IEnumerable, IReaderState, IKeySource
where TRow : IRowFactory<TEntity>, IRowSchema<TEntity> {
    private readonly QueryBuilder builder;

    private int currentRow;

    private int limit;

    private QueryResult<TEntity> pending;

    private int total;

    private readonly MappingCache columns;

    private int offset;

    /// <summary>
    /// Subclasses load one page given an index and a count, returning a QueryResult that carries
    /// the items, a count and a HasMore flag.
    /// </summary>
    protected abstract QueryResult<TEntity> FetchPage(int index, int count);

    /// <summary>
    /// Offset, Limit, Pending, CurrentRow and Total are the mutable paging state; each setter
    /// writes straight to its field with no range check, so negative or oversized values pass
    /// through unchanged.
    /// </summary>
    protected int Offset {
        get => offset;
        set => offset = value;
    }

    protected int Limit {
        get => limit;
        set => limit = value;
    }

    /// <summary>
    /// Headers, Count, Ids, HasMore and Items are get-only auto-properties, so they can be assigned
    /// only in a constructor and stay fixed afterwards.
    /// </summary>
    protected string[][] Headers { get; }

    protected MappingCache Columns => columns;

    protected int Count { get; }

    protected QueryResult<TEntity> Pending {
        get => pending;
        set => pending = value;
    }

    protected int CurrentRow {
        get => currentRow;
        set => currentRow = value;
    }

    /// <summary>
    /// Explicit interface implementation: Keys is reachable only through an IKeySource reference,
    /// not through RowReader itself; the same holds for Values below.
    /// </summary>
    IColumnRef IKeySource.Keys { get; }

    protected int Total {
        get => total;
        set => total = value;
    }


    IRowSchema<TEntity> IValueSource<TEntity>.Values { get; }

    protected long[] Ids { get; }

    protected bool HasMore { get; }

    protected QueryBuilder Builder => builder;

    protected TEntity[] Items { get; }
}

/// <summary>
/// Column-oriented store with one array family per value type, plus columnIndexes mapping a column
/// reference to its position; every member is private.
/// </summary>
public sealed class TypedColumns {
    public static readonly TypedColumns Empty;

    /// <summary>
    /// Unlike the other stores this is a flat array of non-nullable longs, so it cannot hold a
    /// missing value the way the nullable jagged arrays can.
    /// </summary>
    private readonly long[] longValues;

    private readonly string[][] stringValues;

    private readonly string[][] textValues;

    /// <summary>
    /// Jagged arrays of nullable element types let a single cell be null, and each inner array can
    /// have its own length.
    /// </summary>
    private readonly Guid?[][] guidValues;

    private readonly DateTime?[][] dateValues;

    private readonly double[][] doubleValues;

    private readonly bool?[][] boolValues;

    private readonly int?[][] intValues;

    private readonly IReadOnlyDictionary<IColumnRef, int> columnIndexes;

    private long[] LongValues => longValues;

    private int?[][] IntValues => intValues;

    private DateTime?[][] DateValues => dateValues;

    private bool?[][] BoolValues => boolValues;

    private Guid?[][] GuidValues => guidValues;

    private string[][] TextValues => textValues;

    private double[][] DoubleValues => doubleValues;

    private string[][] StringValues => stringValues;

    private IReadOnlyDictionary<IColumnRef, int> ColumnIndexes => columnIndexes;
}

public sealed partial class MappingCache {
    private readonly QueryBuilder builder;

    private QueryBuilder Builder => builder;

    /// <summary>
    /// Per-slot TypedColumns are kept in a ConcurrentDictionary, so entries can be added or fetched
    /// from several threads without an outside lock.
    /// </summary>
    private ConcurrentDictionary<ResultSlot, TypedColumns> Entries => entries;

    private IDictionary<ResultSlot, IList<IColumnRef>> ColumnLists => columnLists;

    private ConcurrentDictionary<ResultSlot, int> Counters => counters;
}

/// <summary>
/// Immutable result of one page fetch: the entity items, their raw string rows and long values, a
/// count and whether more data follows.
/// </summary>
public sealed class QueryResult<TEntity> {
    /// <summary>
    /// Static fields are per closed generic type, so each TEntity gets its own Empty instance.
    /// </summary>
    public static readonly QueryResult<TEntity> Empty;

    private readonly long[] longValues;

    private readonly string[][] stringRows;

    private readonly TEntity[] items;

    private readonly bool hasMore;

    private readonly int count;

    public bool HasMore => hasMore;

    public int Count => count;

    public string[][] StringRows => stringRows;

    public long[] LongValues => longValues;

    public TEntity[] Items => items;
}

/// <summary>
/// Expression naming one column together with its QueryBuilder; it can be compared as any
/// IExpression or as another TableColumn.
/// </summary>
public sealed class TableColumn : IEquatable<IExpression>, IEquatable<TableColumn>, IExpression {
    private readonly QueryBuilder table;

    private readonly IColumnRef column;

    public QueryBuilder Table => table;

    public IColumnRef Column => column;
}

public abstract partial class ConnectionPoolBase : IDisposable {
    private readonly bool isShared;

    private readonly bool isReadOnly;

    private readonly int fastConnectionTimeout;

    private readonly int cleanupInterval;

    /// <summary>
    /// Tracks each open connection with its ConnectionEntry, keyed by the IDbConnection object, so
    /// lookups follow that object's own equality.
    /// </summary>
    private readonly ConcurrentDictionary<IDbConnection, ConnectionEntry> connections;

    /// <summary>
    /// System.Threading.Timer runs its callback on a thread-pool thread, so cleanup work can run
    /// alongside callers that use the concurrent connection map.
    /// </summary>
    private readonly Timer cleanupTimer;

    private readonly QueryBuilder dialect;

    /// <summary>
    /// Subclasses build the QueryBuilder exposed by Dialect; SqlServerConnectionPool passes itself
    /// into the builder it creates.
    /// </summary>
    protected abstract QueryBuilder CreateDialect();

    public QueryBuilder Dialect => dialect;

    private int FastConnectionTimeout => fastConnectionTimeout;

    private Timer CleanupTimer => cleanupTimer;

    public bool IsShared => isShared;

    /// <summary>
    /// Matches the TimerCallback signature; the state argument is ignored and every tick just runs
    /// Cleanup.
    /// </summary>
    private void OnTimer(object state) => Cleanup();

    /// <summary>
    /// Supplies 4 as fastConnectionTimeoutSeconds, and the next overload adds 2, so a call with
    /// (true, false) ends in the four-argument constructor as (true, false, 4, 2).
    /// </summary>
    public ConnectionPoolBase(bool readOnly, bool disableCache) : this(readOnly, disableCache, 4) {
    }

    private ConcurrentDictionary<IDbConnection, ConnectionEntry> Connections => connections;

    public bool IsReadOnly => isReadOnly;

    private int CleanupInterval => cleanupInterval;

    /// <summary>
    /// Forwards with 2 as the last argument; an explicit timeout of 10 becomes (readOnly,
    /// disableCache, 10, 2).
    /// </summary>
    public ConnectionPoolBase(bool readOnly, bool disableCache, int fastConnectionTimeoutSeconds) : this(readOnly, disableCache, fastConnectionTimeoutSeconds, 2) {
    }
}

/// <summary>
/// Immutable per-connection record of a count and a last-used time, so changing an entry means
/// storing a new struct in the map.
/// </summary>
public readonly struct ConnectionEntry {
    private readonly int count;

    private readonly DateTime lastUsed;

    public DateTime LastUsed => lastUsed;

    public int Count => count;
}

/// <summary>
/// Keeps a data reader with the connection and pool it came from; only Reader is public, while the
/// connection and pool stay private.
/// </summary>
public sealed class DataReaderScope : IDisposable {
    private readonly ConnectionPoolBase pool;

    private readonly IDbConnection connection;

    private readonly IDataReader reader;

    private ConnectionPoolBase Pool => pool;

    public IDataReader Reader => reader;

    private IDbConnection Connection => connection;
}

/// <summary>
/// With the default comparer, keys match through TableIdentifier's IEquatable Equals rather than
/// through reference identity.
/// </summary>
public sealed class TableMap {
    private readonly IReadOnlyDictionary<TableIdentifier, TableInfo> tables;

    public IReadOnlyDictionary<TableIdentifier, TableInfo> Tables => tables;
}

public readonly struct DialectNames {
    private readonly string first;

    private readonly string second;

    private readonly string third;

    private readonly string fourth;

    private readonly string fifth;

    private readonly string sixth;

    private readonly string seventh;

    private readonly string eighth;

    public string Third => third;

    public string Eighth => eighth;

    public string First => first;

    public string Second => second;

    public string Seventh => seventh;

    public string Fifth => fifth;

    public string Fourth => fourth;

    public string Sixth => sixth;
}

public readonly struct SortColumn {
    private readonly IColumnRef column;

    private readonly SortingDirection direction;

    public SortingDirection Direction => direction;

    public IColumnRef Column => column;
}

public readonly struct SchemaNames {
    private readonly string zero;

    private readonly string first;

    private readonly string second;

    private readonly string fourth;

    private readonly string fifth;

    private readonly string sixth;

    private readonly string seventh;

    private readonly string eighth;

    private readonly string ninth;

    private readonly string tenth;

    private readonly string eleventh;

    public string Tenth => tenth;

    public string Second => second;

    public string Seventh => seventh;

    public string Fifth => fifth;

    public string First => first;

    public string Sixth => sixth;

    public string Ninth => ninth;

    public string Eighth => eighth;

    public string Zero => zero;

    public string Eleventh => eleventh;

    public string Fourth => fourth;
}

public static class SortingDirectionExtensions {
    private static readonly IReadOnlyDictionary<SortingDirection, string> Keywords;

    /// <summary>
    /// Both checks use exact equality, so a value equal to neither Ascending nor Descending makes
    /// IsAscending and IsDescending both return false.
    /// </summary>
    public static bool IsDescending(this SortingDirection direction) => direction == SortingDirection.Descending;

    public static bool IsAscending(this SortingDirection direction) => direction == SortingDirection.Ascending;
}

/// <summary>
/// Base for expressions computed over a column: it keeps the owning builder, an inner expression
/// and the column, and leaves equality and text rendering to subclasses.
/// </summary>
public abstract class ColumnExpression : IEquatable<IExpression>, IEquatable<ColumnExpression>, IExpression {
    private readonly QueryBuilder builder;

    private readonly IExpression inner;

    private readonly IColumnRef column;

    public abstract bool Equals(ColumnExpression other);

    public abstract string ToText();

    public QueryBuilder Builder => builder;

    public IColumnRef Column => column;

    public IExpression Inner => inner;
}

/// <summary>
/// Text pattern with a prefix, a suffix, a case flag and a Regex; all five fields are readonly, so
/// they keep their construction-time values.
/// </summary>
public sealed class FilterPattern {
    private readonly string pattern;

    private readonly string prefix;

    private readonly string suffix;

    private readonly bool ignoreCase;

    private readonly Regex regex;

    public string Pattern => pattern;

    public string Prefix => prefix;

    public bool IgnoreCase => ignoreCase;

    public Regex Regex => regex;

    public string Suffix => suffix;
}

public sealed class TableIdentifier : IEquatable<TableIdentifier> {
    private const string Separator = ".";

    private readonly string schema;

    private readonly string alias;

    private readonly string name;

    private readonly string fullName;

    /// <summary>
    /// Goes through ToString, which returns Name only, so an identifier with schema "dbo" and name
    /// "Orders" converts to "Orders", dropping schema and alias; a null identifier throws
    /// NullReferenceException.
    /// </summary>
    public static implicit operator string(TableIdentifier tableName) => tableName.ToString();

    public string Schema => schema;

    public string Name => name;

    public string FullName => fullName;

    public string Alias => alias;

    public override string ToString() => Name;
}

/// <summary>
/// Mutable table description: identifier, alias, join type, key names, filters, a rank and a loaded
/// flag, all with public setters.
/// </summary>
public sealed class TableInfo {
    public TableIdentifier TableName { get; set; }

    public string Alias { get; set; }

    public string JoinType { get; set; }

    public IEnumerable<string> Keys { get; set; }

    public IEnumerable<FilterPattern> Filters { get; set; }

    public int Rank { get; set; }

    public bool IsLoaded { get; set; }
}

public sealed class MinExpression : ColumnExpression {
    /// <summary>
    /// Equality tests only the runtime type: any two MinExpression instances compare equal whatever
    /// their Inner or Column, and null yields false because the is test fails on null.
    /// </summary>
    public override bool Equals(ColumnExpression other) => other is MinExpression;

    public MinExpression(IExpression inner, IColumnRef column) : base(inner, column) {
    }
}

public sealed class MaxExpression : ColumnExpression {
    /// <summary>
    /// Same type-only equality: a MaxExpression equals any other MaxExpression, but never a
    /// MinExpression or SumExpression.
    /// </summary>
    public override bool Equals(ColumnExpression other) => other is MaxExpression;

    public MaxExpression(IExpression inner, IColumnRef column) : base(inner, column) {
    }
}

/// <summary>
/// Equals likewise ignores Inner and Column and matches any other SumExpression.
/// </summary>
public sealed class SumExpression : ColumnExpression {
    public override bool Equals(ColumnExpression other) => other is SumExpression;

    public SumExpression(IExpression inner, IColumnRef column) : base(inner, column) {
    }
}

public sealed class CountExpression : ColumnExpression {
    private readonly int limit;

    public int Limit => limit;
}

/// <summary>
/// Describes one column by name, length, CLR Type and nullability, with Nullable held as a string
/// rather than a bool.
/// </summary>
public readonly struct ColumnDefinition {
    private readonly string name;

    private readonly int length;

    private readonly Type type;

    private readonly string nullable;

    public string Name => name;

    public string Nullable => nullable;

    public int Length => length;

    public Type Type => type;
}

/// <summary>
/// Subclasses supply the connection, SQL dialect, label map, column source, column and insert
/// queries and table-name text; the base holds the dialect, fragments and name sets in readonly
/// fields.
/// </summary>
public abstract class QueryBuilder {
    public static readonly char Separator;

    public static readonly char Quote;

    public static readonly char OpenBracket;

    public static readonly char CloseBracket;

    /// <summary>
    /// Protected so subclasses can read the string-to-Type map, and readonly so the reference
    /// cannot be replaced after construction.
    /// </summary>
    protected readonly IReadOnlyDictionary<string, Type> typeMap;

    private readonly ConnectionPoolBase pool;

    private readonly string alias;

    private readonly string schema;

    private readonly ISqlDialect dialect;

    private readonly SqlFragments criteria;

    private readonly SchemaNames aliases;

    private readonly DialectNames names;

    private readonly IReadOnlyDictionary<LabelKey, string> labelMap;

    public abstract IDbConnection CreateConnection();

    protected abstract ISqlDialect CreateSqlDialect();

    protected abstract IReadOnlyDictionary<LabelKey, string> CreateLabelMap();

    protected abstract string GetColumnsSource();

    protected abstract SqlQuery CreateColumnsQuery(TableIdentifier table);

    protected abstract SqlQuery CreateInsert();

    protected abstract string CreateTableName();

    /// <summary>
    /// The optional maxParameterSetSize defaults to null when a caller omits it.
    /// </summary>
    public abstract string Quote2(string queryName, int? maxParameterSetSize = default(int?));

    public ISqlDialect Dialect => dialect;

    public SqlFragments Criteria => criteria;

    protected IReadOnlyDictionary<LabelKey, string> LabelMap => labelMap;

    public SchemaNames Aliases => aliases;

    public string Alias => alias;

    private ConnectionPoolBase Pool => pool;

    public DialectNames Names => names;

    public string Schema => schema;
}

/// <summary>
/// SQL Server pool holding server, database, user, password and an integrated flag, with a
/// ColumnSchemaQueryBuilder as its dialect.
/// </summary>
public sealed class SqlServerConnectionPool : ConnectionPoolBase {
    private readonly string server;

    private readonly string database;

    private readonly string user;

    private readonly string password;

    private readonly bool integrated;

    /// <summary>
    /// Passes this pool in, so the builder's owner field holds a typed reference back to these
    /// settings.
    /// </summary>
    protected override QueryBuilder CreateDialect() => new ColumnSchemaQueryBuilder(this);

    public string Password => password;

    public bool Integrated => integrated;

    public string Database => database;

    public string User => user;

    public string Server => server;
}

internal sealed class ColumnSchemaQueryBuilder : QueryBuilder {
    private readonly SqlServerConnectionPool owner;

    private SqlServerConnectionPool Owner => owner;

    /// <summary>
    /// INFORMATION_SCHEMA.COLUMNS is the standard catalog view that lists one row for each column
    /// of each table or view.
    /// </summary>
    protected override string GetColumnsSource() => "INFORMATION_SCHEMA.COLUMNS";

    protected override string CreateTableName() => "table_name";

    /// <summary>
    /// Returns the shared Instance instead of creating a dialect, so every builder of this kind
    /// uses the same dialect object.
    /// </summary>
    protected override ISqlDialect CreateSqlDialect() => SqlServer2012Dialect.Instance;
}
