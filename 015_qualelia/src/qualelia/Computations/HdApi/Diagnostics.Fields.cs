using NuGet.Versioning;

namespace qualelia.Computations.HdApi
{
    // The other halves of the diagnostics: the fields their properties read, set at construction.

    public sealed partial class ChannelAccessDiagnostic
    {
        private readonly ChannelReference channel;

        public ChannelAccessDiagnostic(ChannelReference channel)
        {
            this.channel = channel;
        }
    }

    public sealed partial class ChannelInfoDiagnostic
    {
        private readonly ChannelInfo channelInfo;

        public ChannelInfoDiagnostic(ChannelInfo channelInfo)
        {
            this.channelInfo = channelInfo;
        }
    }

    public sealed partial class ChannelTypeDiagnostic
    {
        private readonly ChannelReference channel;

        public ChannelTypeDiagnostic(ChannelReference channel)
        {
            this.channel = channel;
        }
    }

    public sealed partial class DataStoreDiagnostic
    {
        private readonly DataStoreInfo dataStore;

        public DataStoreDiagnostic(DataStoreInfo dataStore)
        {
            this.dataStore = dataStore;
        }
    }

    public sealed partial class EventAccessDiagnostic
    {
        private readonly EventReference eventReference;

        public EventAccessDiagnostic(EventReference eventReference)
        {
            this.eventReference = eventReference;
        }
    }

    public sealed partial class EventTypeDiagnostic
    {
        private readonly EventReference eventReference;

        public EventTypeDiagnostic(EventReference eventReference)
        {
            this.eventReference = eventReference;
        }
    }

    public sealed partial class ServerAccessDiagnostic
    {
        private readonly ServerInfo server;

        public ServerAccessDiagnostic(ServerInfo server)
        {
            this.server = server;
        }
    }

    public sealed partial class ServerUnavailableDiagnostic
    {
        private readonly ServerInfo server;

        public ServerUnavailableDiagnostic(ServerInfo server)
        {
            this.server = server;
        }
    }

    public sealed partial class ServerVersionDiagnostic
    {
        private readonly ServerInfo server;
        private readonly SemanticVersion version;
        private readonly SemanticVersion requiredVersion;

        public ServerVersionDiagnostic(ServerInfo server, SemanticVersion version, SemanticVersion requiredVersion)
        {
            this.server = server;
            this.version = version;
            this.requiredVersion = requiredVersion;
        }
    }

    public sealed partial class UnknownChannelDiagnostic
    {
        private readonly ChannelReference channel;

        public UnknownChannelDiagnostic(ChannelReference channel)
        {
            this.channel = channel;
        }
    }

    public sealed partial class UnknownEventDiagnostic
    {
        private readonly EventReference eventReference;

        public UnknownEventDiagnostic(EventReference eventReference)
        {
            this.eventReference = eventReference;
        }
    }

    public sealed partial class UnknownFieldDiagnostic
    {
        private readonly EventFieldInfo eventField;

        public UnknownFieldDiagnostic(EventFieldInfo eventField)
        {
            this.eventField = eventField;
        }
    }
}
