/*
 * Diagnostic message carrying a ChannelInfo, which the read-only ChannelInfo property returns from
 * the channelInfo field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class ChannelInfoDiagnostic : DiagnosticMessage
    {
        public ChannelInfo ChannelInfo
        {
            get
            {
                return channelInfo;
            }
        }
    }
}
