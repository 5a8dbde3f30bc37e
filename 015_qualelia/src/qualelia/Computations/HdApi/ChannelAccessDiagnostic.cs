/*
 * Diagnostic message carrying a channel reference, which the read-only Channel property returns
 * from the channel field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class ChannelAccessDiagnostic : DiagnosticMessage
    {
        public ChannelReference Channel
        {
            get
            {
                return channel;
            }
        }
    }
}
