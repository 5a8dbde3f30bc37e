#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace selnoNix.V1 {
#region Messages

/// <summary>
/// The type of data that should be queried.
/// </summary>
public enum DataType
{
    /// <summary>Querying the data type is not possible.</summary>
    [pbr::OriginalName("DATA_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Querying float block arrays without time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_FLOAT_VALUES")] FloatValues = 1,
    /// <summary>Querying double block arrays without time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_DOUBLE_VALUES")] DoubleValues = 2,
    /// <summary>Querying string block arrays without time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_STRING_VALUES")] StringValues = 3,
    /// <summary>Querying digital block arrays without time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_DIGITAL_VALUES")] DigitalValues = 4,
    /// <summary>Querying non-equidistant float values including time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_NE_FLOAT_VALUES")] NeFloatValues = 5,
    /// <summary>Querying non-equidistant double values including time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_NE_DOUBLE_VALUES")] NeDoubleValues = 6,
    /// <summary>Querying events including time stamps.</summary>
    [pbr::OriginalName("DATA_TYPE_DIGITAL_EDGE_VALUES")] DigitalEdgeValues = 7,
}

/// <summary>
/// The HD store type affects the queried files and channels.
/// </summary>
public enum HdStoreType
{
    /// <summary>HD store type should not be checked.</summary>
    [pbr::OriginalName("HD_STORE_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Signal group is a time store.</summary>
    [pbr::OriginalName("HD_STORE_TYPE_TIME")] Time = 1,
    /// <summary>Signal group is an event store.</summary>
    [pbr::OriginalName("HD_STORE_TYPE_EVENT")] Event = 2,
    /// <summary>Signal group is a generic block array started by backup start.</summary>
    [pbr::OriginalName("HD_STORE_TYPE_TIME_PERIOD")] TimePeriod = 3,
    /// <summary>Signal group is an alarm event store.</summary>
    [pbr::OriginalName("HD_STORE_TYPE_ALARM_EVENT")] AlarmEvent = 4,
}

/// <summary>
/// The acknowledge type affects which events are returned.
/// </summary>
public enum AckType
{
    /// <summary>Acknowledge type should not be checked.</summary>
    [pbr::OriginalName("ACK_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Search for acknowledged events.</summary>
    [pbr::OriginalName("ACK_TYPE_ACKNOWLEDGED")] Acknowledged = 1,
    /// <summary>Search for events where the acknowledge switch is off.</summary>
    [pbr::OriginalName("ACK_TYPE_NOT_ACKNOWLEDGED")] NotAcknowledged = 2,
    /// <summary>Search for events where the acknowledge switch is pending.</summary>
    [pbr::OriginalName("ACK_TYPE_PENDING")] Pending = 3,
}

/// <summary>
/// The trigger type of an event.
/// </summary>
public enum EventTriggerType
{
    /// <summary>Trigger type should not be checked.</summary>
    [pbr::OriginalName("EVENT_TRIGGER_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Search for events which becomes true.</summary>
    [pbr::OriginalName("EVENT_TRIGGER_TYPE_INCOMING")] Incoming = 1,
    /// <summary>Search for events which becomes false.</summary>
    [pbr::OriginalName("EVENT_TRIGGER_TYPE_OUTGOING")] Outgoing = 2,
}

/// <summary>
/// The event type affects the queried data.
/// </summary>
public enum EventType
{
    /// <summary>Event type should not be checked.</summary>
    [pbr::OriginalName("EVENT_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>General event with data, timestamp and description value.</summary>
    [pbr::OriginalName("EVENT_TYPE_GENERAL_EVENT")] GeneralEvent = 1,
    /// <summary>Annotation event with data, timestamp and description value.</summary>
    [pbr::OriginalName("EVENT_TYPE_ANNOTATION")] Annotation = 2,
    /// <summary>Alarm event with data, time stamps, trigger type and description value.</summary>
    [pbr::OriginalName("EVENT_TYPE_ALARM")] Alarm = 3,
}

/// <summary>
/// The aggregation algorithm type.
/// </summary>
public enum AggregationAlgorithmType
{
    /// <summary>
    /// Zero is the default a protobuf enum field takes when no value is set, so a request that
    /// never names an algorithm reads back as this member.
    /// </summary>
    [pbr::OriginalName("AGGR_ALGO_TYPE_UNSPECIFIED")] AggrAlgoTypeUnspecified = 0,
    /// <summary>
    /// Min max avg downsampling algorithm
    /// </summary>
    [pbr::OriginalName("AGGR_ALGO_TYPE_MIN_MAX_AVG_DOWNSAMPLING")] AggrAlgoTypeMinMaxAvgDownsampling = 1,
    /// <summary>
    /// Linear interpolation downsampling algorithm
    /// </summary>
    [pbr::OriginalName("AGGR_ALGO_TYPE_LINEAR_INTERPOLATION_DOWNSAMPLING")] AggrAlgoTypeLinearInterpolationDownsampling = 2,
}

/// <summary>
/// The groups are used for classification.
/// </summary>
public enum GroupType
{
    /// <summary>No group type.</summary>
    [pbr::OriginalName("GROUP_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>HD Store time group.</summary>
    [pbr::OriginalName("GROUP_TYPE_HDSTORE_TIME")] HdstoreTime = 1,
    /// <summary>HD Store event group.</summary>
    [pbr::OriginalName("GROUP_TYPE_HDSTORE_EVENT")] HdstoreEvent = 2,
    /// <summary>HD Store alarm event group.</summary>
    [pbr::OriginalName("GROUP_TYPE_HDSTORE_ALARM_EVENT")] HdstoreAlarmEvent = 3,
    /// <summary>Diagnostic group.</summary>
    [pbr::OriginalName("GROUP_TYPE_DIAGNOSTIC")] Diagnostic = 4,
    /// <summary>
    /// The value jumps from 4 to 10 here; the numbers go over the wire, so new members must not
    /// reuse 5 to 9 or any other existing number.
    /// </summary>
    [pbr::OriginalName("GROUP_TYPE_ANNOTATIONS")] Annotations = 10,
    [pbr::OriginalName("GROUP_TYPE_ANNOTATION")] Annotation = 11,
    [pbr::OriginalName("GROUP_TYPE_MODULE")] Module = 12,
    [pbr::OriginalName("GROUP_TYPE_VECTOR2D")] Vector2D = 13,
    [pbr::OriginalName("GROUP_TYPE_FOLDER")] Folder = 14,
    [pbr::OriginalName("GROUP_TYPE_LOCATION")] Location = 15,
    [pbr::OriginalName("GROUP_TYPE_EVENTFLOAT")] Eventfloat = 16,
    [pbr::OriginalName("GROUP_TYPE_EVENTTEXT")] Eventtext = 17,
    [pbr::OriginalName("GROUP_TYPE_GROUP")] Group = 18,
    [pbr::OriginalName("GROUP_TYPE_BACKUP")] Backup = 19,
    /// <summary>
    /// The value jumps from 19 to 22, leaving 20 and 21 unassigned; each member keeps its own
    /// number because the wire format carries the integer, not the name.
    /// </summary>
    [pbr::OriginalName("GROUP_TYPE_BACKUPSTART")] Backupstart = 22,
    [pbr::OriginalName("GROUP_TYPE_BACKUPSTOP")] Backupstop = 23,
    [pbr::OriginalName("GROUP_TYPE_DATFILE")] Datfile = 24,
    [pbr::OriginalName("GROUP_TYPE_INFOHEADER")] Infoheader = 25,
    [pbr::OriginalName("GROUP_TYPE_INFOFIELD")] Infofield = 26,
    [pbr::OriginalName("GROUP_TYPE_ASTERISK")] Asterisk = 27,
    [pbr::OriginalName("GROUP_TYPE_DISABLED")] Disabled = 28,
}

/// <summary>
/// Criteria for ordering the LogicalGroups query
/// </summary>
public enum OrderByType
{
    /// <summary>
    /// Zero is what a sender that leaves the field unset transmits, so code reading this enum
    /// should treat this member as the ordinary case, not an error.
    /// </summary>
    [pbr::OriginalName("ORDER_BY_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Descending is 1 and Ascending is 2, so neither matches the zero default; swapping the
    /// numbers would reverse the order a peer reads.
    /// </summary>
    [pbr::OriginalName("ORDER_BY_TYPE_DESCENDING")] Descending = 1,
    [pbr::OriginalName("ORDER_BY_TYPE_ASCENDING")] Ascending = 2,
}

/// <summary>
/// Criteria for splitting the LogicalGroups query
/// </summary>
public enum SortByType
{
    /// <summary>
    /// Unlike OrderByType, these member names keep the full prefix, so code must spell out
    /// SortByType.SortByModule and not SortByType.Module.
    /// </summary>
    [pbr::OriginalName("SORT_BY_UNSPECIFIED")] SortByUnspecified = 0,
    /// <summary>
    /// Only the integer is sent, so the peer must map 1 and 2 to the same grouping as here;
    /// renaming a member keeps the wire meaning, renumbering does not.
    /// </summary>
    [pbr::OriginalName("SORT_BY_MODULE")] SortByModule = 1,
    [pbr::OriginalName("SORT_BY_LOGICAL_GROUP")] SortByLogicalGroup = 2,
}

/// <summary>
/// Data types of info field values; the member names keep the full IF_DATA_TYPE prefix from their
/// OriginalName.
/// </summary>
public enum InfoFieldDataType
{
    /// <summary>
    /// Zero is the default for an unset field, so a value whose type was never filled in arrives as
    /// this member.
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_UNSPECIFIED")] IfDataTypeUnspecified = 0,
    /// <summary>
    /// Members 1 to 3 use the same numbers as the float, double and string members of DataType, but
    /// the two enums are separate, so casting one to the other only lines up for those three.
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_FLOAT_VALUES")] IfDataTypeFloatValues = 1,
    [pbr::OriginalName("IF_DATA_TYPE_DOUBLE_VALUES")] IfDataTypeDoubleValues = 2,
    [pbr::OriginalName("IF_DATA_TYPE_STRING_VALUES")] IfDataTypeStringValues = 3,
    /// <summary>
    /// Bool takes 4, where DataType has DigitalValues; that is one place a cast between the two
    /// enums gives a different meaning.
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_BOOL_VALUES")] IfDataTypeBoolValues = 4,
    /// <summary>
    /// int16
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_INT16_VALUES")] IfDataTypeInt16Values = 5,
    /// <summary>
    /// int32
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_INT32_VALUES")] IfDataTypeInt32Values = 6,
    /// <summary>
    /// int64
    /// </summary>
    [pbr::OriginalName("IF_DATA_TYPE_INT64_VALUES")] IfDataTypeInt64Values = 7,
}

/// <summary>
/// Header field names sent with each call; gRPC metadata keys are lower case, so these constants
/// are kept in lower case too.
/// </summary>
public static class Header
{
    /// <summary>The name of the Api-Key header field.</summary>
    public const string ApiKey = "selnonix-apikey";
    /// <summary>The name of the API-Version header field.</summary>
    public const string ServerApiVersion = "selnonix-server-api-version";
}
#endregion

}

#endregion Designer generated code
