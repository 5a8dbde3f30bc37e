/*
 * Defines the data-access and channel model types. DatabaseAdapter subclasses for SQL Server and
 * MySQL supply the SQL dialect, connection strings and queries, plus record objects that name the
 * channel, segment and file-info columns. DbReader holds an adapter and connection information and
 * creates TableQuery objects that point back to it. A DbResult then walks an IDataReader once,
 * handing out a single DbRow through its enumerator. Column lists are cached in a static map
 * shared by all readers. ChannelData, ChannelInfo and ChannelQuery carry per-channel statistics
 * and metadata, and ChannelData's Json.NET converter only writes JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using beldaLor.Domain.OldEntities;
using Newtonsoft.Json;
using NodaTime;
using Serenity.Data;

namespace beldaLor.DataProcessing.Data
{
    /// <summary>
    /// Carries one column name with a value, both kept as strings whatever the column's database
    /// type.
    /// </summary>
    public class UpdatedData
    {
        public UpdatedData()
        {
        }
        public string ColumnName { get; set; }
        public string Value { get; set; }
    }
}

[JsonConverter(typeof(ChannelData.ChannelDataConverter))]
public sealed partial class ChannelData
{
    /// <summary>
    /// Every field is readonly, so a ChannelData is fixed once constructed; the statistics are
    /// exposed through ReadOnlyArray wrappers rather than raw arrays.
    /// </summary>
    public readonly ChannelInfo Info;
    public readonly uint Length;
    public readonly double Start;
    public readonly double Step;
    public readonly int Precision;
    public readonly ReadOnlyArray<double> Minimums;
    public readonly ReadOnlyArray<double> Maximums;
    public readonly ReadOnlyArray<double> Averages;
    public readonly ReadOnlyArray<double> Deviations;
    public readonly ReadOnlyArray<double> Sums;
    public readonly ReadOnlyArray<string> Labels;
    public ChannelGroup Group { get; }
    /// <summary>
    /// Unlike ChannelData, this holds its statistics in plain writable arrays with count and
    /// position counters, and it exposes Length as a public writable field.
    /// </summary>
    public class ChannelBuffer
    {
        private readonly ChannelInfo info;
        public uint Length;
        private int count;
        private int position;
        private double[] minimums;
        private double[] maximums;
        private double[] averages;
        private double[] deviations;
        private double[] sums;
        private string[] labels;
        public bool IsReady { get; }
    }
    public partial class ChannelDataConverter : JsonConverter<ChannelData>
    {
        public ChannelDataConverter()
        {
        }
        /// <summary>
        /// CanRead is false, so Json.NET uses this converter only when writing a ChannelData;
        /// reading one falls back to Json.NET's default handling.
        /// </summary>
        public override bool CanRead => false;
    }
}

[JsonConverter(typeof(ChannelFormula.ChannelFormulaConverter))]
public abstract partial class ChannelFormula
{
    /// <summary>
    /// ToString is redeclared abstract, so object's version is no longer inherited and each
    /// concrete formula must supply its own text form.
    /// </summary>
    public abstract override string ToString();
    protected ChannelFormula()
    {
    }
    public partial class ChannelFormulaConverter : JsonConverter<ChannelFormula>
    {
        public ChannelFormulaConverter()
        {
        }
    }
}

public partial class ChannelQuery
{
    /// <summary>
    /// All query state has private setters, so it is set only inside ChannelQuery and its nested
    /// builder, and outside callers see it read-only.
    /// </summary>
    private XType kind;
    private string queryText;
    private IReadOnlyList<string> names;
    private IEnumerable<ChannelData> channels;
    public IEnumerable<ChannelData> Channels
    {
        get
        {
            return this.channels;
        }
        private set
        {
            this.channels = value;
        }
    }
    public int ChannelCount { get; }
    public XType Kind
    {
        get
        {
            return kind;
        }
        private set
        {
            kind = value;
        }
    }
    public string QueryText
    {
        get
        {
            return queryText;
        }
        private set
        {
            queryText = value;
        }
    }
    public IReadOnlyList<string> Names
    {
        get
        {
            return this.names;
        }
        private set
        {
            this.names = value;
        }
    }
    public partial class ChannelQueryBuilder
    {
        private ChannelQuery query;
        private List<string> values;
        /// <summary>
        /// Values returns the builder's own list typed as IEnumerable, not a copy, so later
        /// additions show through to anyone holding it.
        /// </summary>
        public IEnumerable<string> Values
        {
            get
            {
                return values;
            }
        }
        /// <summary>
        /// Because of params, callers can pass names inline or as an array, and a call with none
        /// passes an empty array. Returning this lets calls chain, as in WithNames("a",
        /// "b").WithNames("c").
        /// </summary>
        public ChannelQueryBuilder WithNames(params string[] names)
        {
            this.AddNames(names);
            return this;
        }
        public string Pattern { get; set; }
        public XType Kind { get; set; }
    }
}

public class ChannelInfo
{
    public readonly ChannelGroup Group;
    public readonly string Label;
    public readonly int Index;
    public readonly string Description;
    public readonly int? Precision;
    /// <summary>
    /// Rank, Scaling and Offset have private setters, so after construction they change only inside
    /// ChannelInfo; Builder carries matching settable values.
    /// </summary>
    private SeriesQuery scaling;
    private int rank;
    private double? offset;
    public ChannelFormula Formula { get; }
    public int Rank
    {
        get
        {
            return this.rank;
        }
        private set
        {
            this.rank = value;
        }
    }
    public SeriesQuery Scaling
    {
        get
        {
            return this.scaling;
        }
        private set
        {
            this.scaling = value;
        }
    }
    /// <summary>
    /// Only null counts as missing, so an empty Description gives false.
    /// </summary>
    public bool HasNoDescription
    {
        get
        {
            return this.Description == null;
        }
    }
    public double? Offset
    {
        get
        {
            return this.offset;
        }
        private set
        {
            this.offset = value;
        }
    }
    public long? Size { get; }
    /// <summary>
    /// Unscaled means exactly that Scaling is null; Offset is not consulted.
    /// </summary>
    public bool IsUnscaled
    {
        get
        {
            return this.Scaling == null;
        }
    }
    public class Builder
    {
        private ChannelInfo info;
        public double? Offset { get; set; }
        public SeriesQuery Scaling { get; set; }
        public int Rank { get; set; }
        /// <summary>
        /// Returns the instance held in info, so repeated calls give the same object rather than a
        /// fresh one each time.
        /// </summary>
        public ChannelInfo Build()
        {
            return info;
        }
    }
}

public static class ChannelKindExtensions
{
    /// <summary>
    /// IsNotDefault is the exact negation of IsDefault. IsFirst and IsSecond each test a single
    /// value, so a Default kind returns false from both.
    /// </summary>
    public static bool IsDefault(this ChannelKind kind)
    {
        return kind == ChannelKind.Default;
    }
    public static bool IsNotDefault(this ChannelKind kind)
    {
        return !(kind == ChannelKind.Default);
    }
    public static bool IsFirst(this ChannelKind kind)
    {
        return kind == ChannelKind.First;
    }
    public static bool IsSecond(this ChannelKind kind)
    {
        return kind == ChannelKind.Second;
    }
}

/// <summary>
/// The wrapped one-dimensional array sits in a readonly field, so its reference cannot be swapped
/// after construction; ReadOnlyMatrix does the same for a two-dimensional array.
/// </summary>
public sealed class ReadOnlyArray<T> : IArrayView
{
    private readonly T[] items;
}

public partial class NestingConverter : JsonConverter
{
    /// <summary>
    /// ThreadStatic gives each thread its own stack. With no initializer, the field starts null on
    /// every thread until code on that thread assigns it.
    /// </summary>
    [ThreadStatic]
    static Stack<int> levels;
    public NestingConverter()
    {
    }
    /// <summary>
    /// Reading is disabled, so Json.NET applies this converter only during serialization.
    /// </summary>
    public override bool CanRead
    {
        get
        {
            return false;
        }
    }
}

public sealed class ReadOnlyMatrix<T> : IArrayView
{
    private readonly T[,] items;
}

public static class BufferLimits
{
    /// <summary>
    /// This is static readonly rather than const, so other assemblies read the value at run time
    /// instead of compiling it into their own code.
    /// </summary>
    public static readonly int MaxLength = 512;
}

/// <summary>
/// Base for database-specific adapters. Each subclass supplies its dialect through CreateDialect
/// and also quotes identifiers and builds connection strings and queries, while record creation and
/// value conversion have overridable defaults.
/// </summary>
public abstract class DatabaseAdapter
{
    private ISqlDialect dialect;
    /// <summary>
    /// Maps column names to CLR types. The field is internal and readonly, so it is fixed once set
    /// and visible only inside the assembly.
    /// </summary>
    internal readonly IReadOnlyDictionary<string, Type> ColumnTypes;
    internal abstract SqlQuery CreateQuery(string[] columns);
    internal abstract IDbConnection OpenConnection(DatasourceConnection connection);
    internal abstract SqlQuery CreateRequestQuery(DataRequest request);
    protected abstract ISqlDialect CreateDialect();
    public abstract string QuoteIdentifier(string identifier);
    internal abstract string BuildConnectionString(DatasourceConnection connection);
    public virtual FileInfoRecord CreateFileInfoFrom(IList<ColumnDefinition> columns)
    {
        return new FileInfoRecord(columns);
    }
    /// <summary>
    /// The parameterless Create methods pass null to the matching virtual CreateXFrom method, so a
    /// subclass that overrides CreateSegmentFrom also changes what CreateSegment returns.
    /// </summary>
    public SegmentRecord CreateSegment()
    {
        return this.CreateSegmentFrom(null);
    }
    internal ISqlDialect Dialect
    {
        get
        {
            return dialect;
        }
        private set
        {
            dialect = value;
        }
    }
    /// <summary>
    /// By default the reported type is kept unchanged; a subclass can override this to substitute a
    /// type, with the column name available for that choice.
    /// </summary>
    internal virtual Type ResolveType(Type type, string columnName)
    {
        return type;
    }
    public ChannelRecord CreateChannel()
    {
        return this.CreateChannelFrom(null);
    }
    /// <summary>
    /// By default the DateTime is handed back boxed and unchanged; a subclass can return a
    /// different representation for its database.
    /// </summary>
    internal virtual object ConvertDateTime(DateTime dateTime)
    {
        return dateTime;
    }
    public virtual SegmentRecord CreateSegmentFrom(IList<ColumnDefinition> columns)
    {
        return new SegmentRecord(columns);
    }
    public virtual ChannelRecord CreateChannelFrom(IList<ColumnDefinition> columns)
    {
        return new ChannelRecord(columns);
    }
    public FileInfoRecord CreateFileInfo()
    {
        return this.CreateFileInfoFrom(null);
    }
}

/// <summary>
/// Setters are internal, so code outside this assembly can read but not change a column's name,
/// ordinal or types. ColumnType holds the domain DataType and ClrType the .NET type, so one column
/// carries both.
/// </summary>
public class ColumnDefinition
{
    private int ordinal;
    private string columnName;
    private beldaLor.Domain.OldEntities.DataType columnType;
    private Type clrType;
    public string ColumnName
    {
        get
        {
            return this.columnName;
        }
        internal set
        {
            this.columnName = value;
        }
    }
    public int Ordinal
    {
        get
        {
            return ordinal;
        }
        internal set
        {
            ordinal = value;
        }
    }
    public Type ClrType
    {
        get
        {
            return this.clrType;
        }
        internal set
        {
            this.clrType = value;
        }
    }
    public ColumnDefinition()
    {
    }
    public beldaLor.Domain.OldEntities.DataType ColumnType
    {
        get
        {
            return this.columnType;
        }
        internal set
        {
            this.columnType = value;
        }
    }
}

public partial class DbReader : IDisposable
{
    /// <summary>
    /// ColumnName and DataType match the standard column names of an ADO.NET schema table.
    /// </summary>
    const string ColumnNameKey = "ColumnName";
    const string DataTypeKey = "DataType";
    const string SchemaTableKey = "SchemaTable";
    /// <summary>
    /// The cache is static, so column lists are shared by every DbReader in the process, keyed by
    /// result index and request.
    /// </summary>
    static readonly MemoCache<QueryCacheKey, IList<ColumnDefinition>> columnCache;
    DatasourceConnection connectionInfo;
    DatabaseAdapter adapter;
    IDbConnection dbConnection;
    int useCount;
    public DatabaseAdapter Adapter
    {
        get
        {
            return adapter;
        }
        private set
        {
            adapter = value;
        }
    }
    public DatasourceConnection Connection
    {
        get
        {
            return connectionInfo;
        }
        private set
        {
            connectionInfo = value;
        }
    }
    /// <summary>
    /// The new TableQuery receives this reader, and mode defaults to LoadMode.Default when omitted.
    /// </summary>
    public TableQuery CreateTableQuery(DataRequest request, string name, LoadMode mode = LoadMode.Default)
    {
        return new TableQuery(this, request, name, mode);
    }
    internal partial class ReaderState : IDisposable
    {
        /// <summary>
        /// Ties an open IDataReader to its connection and to the owning DbReader.
        /// </summary>
        private readonly DbReader owner;
        public IDataReader Reader;
        bool disposed;
        public IDbConnection Connection { get; }
    }
    /// <summary>
    /// As a struct with no Equals or GetHashCode override, keys compare field by field through
    /// ValueType's default equality, so Request matches only as far as DataRequest's own Equals
    /// decides.
    /// </summary>
    private struct QueryCacheKey
    {
        public int Index;
        public DataRequest Request;
    }
}

public partial class DbResult : IDisposable, IEnumerable<DbRow>, IEnumerable
{
    protected TableQuery Query;
    internal DbReader.ReaderState State;
    protected IDataReader Reader;
    bool disposed;
    /// <summary>
    /// Both GetEnumerator versions call CreateEnumerator, so generic and non-generic enumeration
    /// share one path.
    /// </summary>
    public IEnumerator<DbRow> GetEnumerator()
    {
        return this.CreateEnumerator();
    }
    public IReadOnlyList<ColumnDefinition> Columns { get; }
    protected DatabaseAdapter Adapter { get; }
    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.CreateEnumerator();
    }
    public partial class ResultEnumerator : IDisposable, IEnumerator<DbRow>, IEnumerator
    {
        internal DbResult Result;
        internal Func<double>[] DoubleGetters;
        internal Func<string>[] StringGetters;
        /// <summary>
        /// Because the field is readonly, Current returns this same DbRow instance on every step
        /// and never a new one.
        /// </summary>
        readonly DbRow current;
        object IEnumerator.Current
        {
            get
            {
                return this.current;
            }
        }
        public IDataReader Reader { get; }
        public DbRow Current
        {
            get
            {
                return this.current;
            }
        }
        /// <summary>
        /// A result can be enumerated only once, so Reset always throws NotImplementedException.
        /// </summary>
        public void Reset()
        {
            throw new NotImplementedException("DbResult can not be enumerated more than once");
        }
    }
}

public partial class DbRow
{
    protected DbResult.ResultEnumerator Enumerator;
    /// <summary>
    /// Goes through GetDouble and casts, which drops any fraction toward zero: 2.9 gives 2 and -2.9
    /// gives -2.
    /// </summary>
    public long GetLong(int ordinal)
    {
        return (long)this.GetDouble(ordinal);
    }
}

public partial class DbRowCursor : DbRow, IDisposable
{
    /// <summary>
    /// Hands the enumerator to the DbRow constructor and adds IDisposable on top of a plain row.
    /// </summary>
    public DbRowCursor(DbResult.ResultEnumerator enumerator) : base(enumerator)
    {
    }
}

public partial class TableQuery : QueryCriteria
{
    /// <summary>
    /// TableName, KeyColumn and ValueColumn are readonly and fixed at construction, while Alias and
    /// Mode stay writable.
    /// </summary>
    protected readonly string TableName;
    protected readonly string KeyColumn;
    protected readonly string ValueColumn;
    protected string Alias;
    protected LoadMode Mode;
    internal DbReader Database;
    protected readonly IFilterableQuery Filterable;
    protected readonly SqlQuery Query;
    protected readonly SqlUpdate Update;
    bool initialized;
    public DateTimeZone ZoneInfo;
    IList<ColumnDefinition> requestedColumns;
    protected List<ColumnDefinition> Columns;
    public ISqlDialect Dialect { get; }
    public IList<ColumnDefinition> Fields { get; }
    /// <summary>
    /// Returns the same Columns list typed as read-only, not a copy, so later changes to Columns
    /// show through.
    /// </summary>
    public IReadOnlyList<ColumnDefinition> ReadOnlyColumns
    {
        get
        {
            return Columns;
        }
    }
}

public partial class QueryCriteria
{
    protected TableQuery Builder;
    protected BaseCriteria Criteria;
    protected List<QueryCriteria> Children;
    protected readonly ValueParser ValueParser;
    protected DatabaseAdapter Adapter { get; }
    /// <summary>
    /// The value is cast to long before ToDbValue, so the fraction is dropped: 3.7 is stored as 3
    /// and -3.7 as -3.
    /// </summary>
    object DoubleToDbValue(double value)
    {
        return this.ToDbValue((long)value);
    }
    /// <summary>
    /// Numbers take the same path as doubles, so they are truncated the same way.
    /// </summary>
    object NumberToDbValue(double value)
    {
        return this.DoubleToDbValue(value);
    }
}

/// <summary>
/// Each column property builds a new RecordField on every read. Because the properties are virtual,
/// a subclass can map one to a different column name. Names carry a leading underscore except TOM
/// and UOM.
/// </summary>
public class ChannelRecord : DbRecord
{
    protected virtual RecordField FileIdColumn
    {
        get
        {
            return new RecordField("_FileId");
        }
    }
    public string FileId { get; }
    protected virtual RecordField SegmentsColumn
    {
        get
        {
            return new RecordField("_Segments");
        }
    }
    public string Segments { get; }
    protected virtual RecordField IsDigitalColumn
    {
        get
        {
            return new RecordField("_IsDigital");
        }
    }

    protected virtual RecordField UnitColumn
    {
        get
        {
            return new RecordField("_Unit");
        }
    }
    public string IsDigital { get; }
    public string Unit { get; }
    protected virtual RecordField IntervalColumn
    {
        get
        {
            return new RecordField("_Interval");
        }
    }
    public string Interval { get; }
    protected virtual RecordField SegmentTableIndexAvgColumn
    {
        get
        {
            return new RecordField("_SegmentTableIndex_Avg");
        }
    }
    public string SegmentTableIndexAvg { get; }
    protected virtual RecordField LogicalIdColumn
    {
        get
        {
            return new RecordField("_LogicalId");
        }
    }
    public string LogicalId { get; }
    protected virtual RecordField NameColumn
    {
        get
        {
            return new RecordField("_Name");
        }
    }
    public string Name { get; }
    public ChannelRecord(IList<ColumnDefinition> columns) : base(columns)
    {
    }
    protected virtual RecordField IsTimeIntervalColumn
    {
        get
        {
            return new RecordField("_IsTimeInterval");
        }
    }
    protected virtual RecordField ChannelNrColumn
    {
        get
        {
            return new RecordField("_ChannelNr");
        }
    }
    public string IsTimeInterval { get; }
    public string ChannelNr { get; }
    public string Tom { get; }
    protected virtual RecordField TomColumn
    {
        get
        {
            return new RecordField("TOM");
        }
    }
    protected virtual RecordField UomColumn
    {
        get
        {
            return new RecordField("UOM");
        }
    }
    public string Uom { get; }
}

/// <summary>
/// Follows the same pattern as ChannelRecord, with virtual properties yielding column names for
/// file id, name, type, timestamp and status flags; TOM and UOM are again unprefixed.
/// </summary>
public class FileInfoRecord : DbRecord
{
    public string FileId { get; }
    protected virtual RecordField FileIdColumn
    {
        get
        {
            return new RecordField("_FileId");
        }
    }
    protected virtual RecordField TimeStampColumn
    {
        get
        {
            return new RecordField("_TimeStamp");
        }
    }
    public string TimeStamp { get; }
    protected virtual RecordField NoColumn
    {
        get
        {
            return new RecordField("_No");
        }
    }
    protected virtual RecordField ErrorOnExtractColumn
    {
        get
        {
            return new RecordField("_ErrorOnExtract");
        }
    }
    public string No { get; }
    protected virtual RecordField FileNameColumn
    {
        get
        {
            return new RecordField("_FileName");
        }
    }
    public string ErrorOnExtract { get; }
    public string FileName { get; }
    protected virtual RecordField TomColumn
    {
        get
        {
            return new RecordField("TOM");
        }
    }
    public FileInfoRecord(IList<ColumnDefinition> columns) : base(columns)
    {
    }
    protected virtual RecordField FileTypeColumn
    {
        get
        {
            return new RecordField("_FileType");
        }
    }
    public string Tom { get; }
    protected virtual RecordField CompleteColumn
    {
        get
        {
            return new RecordField("_Complete");
        }
    }
    protected virtual RecordField UomColumn
    {
        get
        {
            return new RecordField("UOM");
        }
    }
    public string FileType { get; }
    public string Complete { get; }
    public string Uom { get; }
}

/// <summary>
/// Segment columns use the same virtual-property pattern, and the _FileId, _ChannelNr, TOM and UOM
/// names match those in the other records.
/// </summary>
public class SegmentRecord : DbRecord
{
    protected virtual RecordField LocaltimeColumn
    {
        get
        {
            return new RecordField("_Localtime");
        }
    }
    public string Localtime { get; }
    public string Uom { get; }
    public string FileId { get; }
    protected virtual RecordField UomColumn
    {
        get
        {
            return new RecordField("UOM");
        }
    }
    protected virtual RecordField FileIdColumn
    {
        get
        {
            return new RecordField("_FileId");
        }
    }
    protected virtual RecordField LengthColumn
    {
        get
        {
            return new RecordField("_Length");
        }
    }
    public string Length { get; }
    public string Tom { get; }
    public string SegmentNr { get; }
    protected virtual RecordField TomColumn
    {
        get
        {
            return new RecordField("TOM");
        }
    }
    protected virtual RecordField SegmentNrColumn
    {
        get
        {
            return new RecordField("_SegmentNr");
        }
    }
    public SegmentRecord(IList<ColumnDefinition> columns) : base(columns)
    {
    }
    public string Average { get; }
    protected virtual RecordField AverageColumn
    {
        get
        {
            return new RecordField("_Average");
        }
    }
    public string ChannelNr { get; }
    protected virtual RecordField ChannelNrColumn
    {
        get
        {
            return new RecordField("_ChannelNr");
        }
    }
}

public partial class SqlServerAdapter : DatabaseAdapter
{
    /// <summary>
    /// Returns one shared SQL Server 2012 dialect instance, whereas MySqlAdapter builds a new
    /// MySqlDialect on every call.
    /// </summary>
    override protected ISqlDialect CreateDialect()
    {
        return SqlServer2012Dialect.Instance;
    }
    public SqlServerAdapter()
    {
    }
}

public partial class MySqlAdapter : DatabaseAdapter
{
    override protected ISqlDialect CreateDialect()
    {
        return new MySqlDialect();
    }
    public MySqlAdapter()
    {
    }
}
