/*
 * Describes a query for event records: the column names of an event row, time range, channel and
 * store filters, ordering, row limits and page size, plus the gRPC client and endpoint to query.
 * Per-reader buffers are keyed by string. Client contexts, client locks and channel-group info are
 * held in static caches that every reader in the process shares, keyed by host and channel.
 */
namespace beldaLor.DataProcessing;

using System.Collections.Generic;

public class HdEventReader
{
    /// <summary>
    /// These are const, so their strings are compiled into any calling assembly; changing one means
    /// rebuilding those callers too.
    /// </summary>
    public const string EventColumn = "Event";
    public const string TimestampColumn = "Timestamp";
    public const string MessageColumn = "Message";
    public const string TriggerColumn = "Trigger";
    public const string PriorityColumn = "Priority";
    public const string AcknowledgedColumn = "Acknowledged";
    public const string AckCommentColumn = "AckComment";
    public const string AckTimestampColumn = "AckTimestamp";
    public const string AckOsUserColumn = "AckOsUser";
    public const string AckHdUserColumn = "AckHdUser";
    public const string AckPdaUserColumn = "AckPdaUser";
    public Data.KeyDefinition[] KeyDefinitions;
    /// <summary>
    /// StoreKey is a struct of two strings, so keys with equal Host and Channel values compare
    /// equal under default struct equality and map to the same cached context.
    /// </summary>
    private static readonly Dictionary<StoreKey, HdClientContext> clientCache;
    private static readonly FuncBackedCache<StoreKey, object> clientLocks;
    private static readonly MemoCache<StoreDescriptor, ChannelGroupInfo> groupCache;
    private Dictionary<string, ChannelData.ChannelBuffer> buffers;
    private QueryConfig config;

    /// <summary>
    /// The setter is private, so only this class can mark the reader finished.
    /// </summary>
    public bool IsFinished
    {
        get => isFinished;
        private set => isFinished = value;
    }

    private selnoNix.V1.HdApiService.HdApiServiceClient client;
    private string endpoint;
    public string Query;
    /// <summary>
    /// Nullable, so a missing start or end time is told apart from a zero timestamp.
    /// </summary>
    public long? StartTime, EndTime;
    public List<string> ChannelNames;
    public selnoNix.V1.OrderByType OrderBy;
    /// <summary>
    /// Nullable, so an unset limit or page size is told apart from zero.
    /// </summary>
    public int? MaxRows, PageSize;
    public List<string> IncludedStores, ExcludedStores, ChannelIds;
    private readonly List<string> storeNames;
    public bool Descending;
    private bool isFinished;

    private class EventChannelInfo
    {
        public string Key;
        public int ChannelNr;
        public string ChannelName;
        public string Unit;
    }

    private class ChannelGroupInfo
    {
        public long Count { get; }
        public selnoNix.V1.ChannelGroup Group;
        public Dictionary<string, EventChannelInfo> Channels;
        public List<string> Stores;
        public HashSet<string> Names, Aliases;
    }

    public struct QueryConfig
    {
        public string Name, Host, Token, Username, Password;
    }

    public struct StoreKey
    {
        public string Host, Channel;
    }

    /// <summary>
    /// Alias is part of this key, so the same host and channel under two aliases get separate group
    /// cache entries.
    /// </summary>
    private struct StoreDescriptor
    {
        public string Host, Channel, Alias;
    }

    /// <summary>
    /// Keeps the config, gRPC channel, generated client and URL together so one cache entry holds
    /// everything needed to call a store.
    /// </summary>
    private struct HdClientContext
    {
        public QueryConfig Config;
        public Grpc.Net.Client.GrpcChannel Channel;
        public selnoNix.V1.HdApiService.HdApiServiceClient Client;
        public string Url;
    }
}
