/*
 * Holds a data source's name, key table, table index and duration, and hands out query scopes for
 * one channel name and data type at a time. Each scope has its own read state, key def, sample
 * buffer and value array, so two scopes on the same source keep their reads separate. Key
 * definitions are built from key defs by the nested resolver.
 */
namespace beldaLor.DataProcessing;

using System;
using Data;
using XType = beldaLor.Domain.OldEntities.XType;

public partial class ChannelSource : IDisposable
{
    public readonly string Source;
    private readonly KeyTable keyTable;
    private TableIndex tableIndex;
    public long Duration { get; }

    /// <summary>
    /// Each call constructs a new scope object; nothing here caches or reuses scopes.
    /// </summary>
    public QueryScope OpenScope(string channelName, XType dataType)
    {
        return new QueryScope(this, channelName, dataType);
    }

    public partial class QueryScope : IDisposable
    {
        public readonly ChannelSource Session;
        public readonly string ChannelName;
        public readonly ChannelGroup Info;
        public readonly XType DataType;
        public readonly long Start;
        public readonly long? End;
        private ReadState readState;
        private KeyDef keyDef;
        private SampleBuffer<double> samples;
        private double[] values;
    }

    private partial class KeyResolver
    {
        private readonly KeyTable keyTable;
        private readonly TableIndex tableIndex;
        private KeyDefinitionModule keyModule;

        /// <summary>
        /// Both this and FindKeyDefinition pass the same key to CreateKeyDefinition, so they return
        /// the same kind of result for a given key.
        /// </summary>
        private KeyDefinition GetKeyDefinition(KeyDef key)
        {
            return CreateKeyDefinition(key);
        }

        private KeyDefinition FindKeyDefinition(KeyDef key)
        {
            return CreateKeyDefinition(key);
        }
    }
}
