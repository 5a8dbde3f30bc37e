/*
 * Declares the contract for entities with an integer key, plus the enumerations used by database
 * entities. Most enums carry Newtonsoft's StringEnumConverter, so JSON holds member names instead
 * of numbers. AggregationType has no converter, so it is written as its integer value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using beldaLor.Database.Entities;

namespace beldaLor.Database
{
    public interface IKeyedEntity
    {
        /// <summary>
        /// Any implementer must expose a readable and writable integer Id.
        /// </summary>
        int Id { get; set; }
    }
}

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// JSON carries member names, so renaming a member changes the serialised text.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DsConType
    {
        /// <summary>
        /// Members without explicit values count up from 0, so MsSql is 0 and HdServer is 5;
        /// reordering them changes their numeric values.
        /// </summary>
        MsSql,
        MySql,
        Sqlite,
        Postgres,
        Oracle,
        HdServer
    }

    /// <summary>
    /// With no converter attribute, JSON writes these as integers; for example Avg is written as 2
    /// and Last as 5.
    /// </summary>
    public enum AggregationType
    {
        Count,
        Sum,
        Avg,
        Min,
        Max,
        Last
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum AccessLevel
    { 
        /// <summary>
        /// Unknown is 0, so an unassigned field reads as Unknown rather than None; the values then
        /// rise from None at 1 to Change at 4.
        /// </summary>
        Unknown = 0,
        None = 1,
        See = 2,
        Use= 3,
        Change = 4
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum BarchartDisplayMode
    {
        Stacked,
        SideBySide
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ColumnAccess
    {
        /// <summary>
        /// Hidden is the zero value, so an unset column access reads as Hidden.
        /// </summary>
        Hidden,
        Visible,
        Updatable
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum DataLevel
    {
        Master,
        Detail,
        Continuous
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum DatasourceType
    {
        Default,
        TimeSeries,
        HdServerTimeStore,
        HdServerEventStore
    }
    /// <summary>
    /// Against which datasource connection will be validated when setting and reading out frames.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DsConMethod
    { 
        Manual,
        Quick
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EdgeType
    {
        RisingEdge,
        FallingEdge
    }

    /// <summary>
    /// Valid operators against data in tile filters.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FilterOperator
    {
        TimeRange,
        NumRange,
        MultiContains,
        StrInlist,
        NumMultiRange,
        BoolEquals,
        FileSelector,
        EventSelector,
        ReferenceSignalSelector,
        WorkShift,
        Or
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum OrderDirection
    {
        /// <summary>
        /// None is the zero value, so an unset direction means no ordering.
        /// </summary>
        None,
        Ascending,
        Descending
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum PartLayout
    {
        Stacked,
        Appended,
        Envelop
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ReadingMode
    {
        /// <summary>
        /// Default is 0, which matches Tile setting its ReadingMode to 0.
        /// </summary>
        Default,
        QualeliaSegmentData
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScalingMode
    {
        Auto,
        Manual,
        Dynamic
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum SortMode
    {
        CategoryAsc,
        CategoryDesc,
        MaxValue,
        MinValue
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum UnitSystem
    {
        /// <summary>
        /// SI is the zero value and therefore the default for an unset field.
        /// </summary>
        SI,
        US
    }
}
