/*
 * Diagnostic message carrying a ServerInfo, which the read-only Server property returns from the
 * server field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class ServerAccessDiagnostic : DiagnosticMessage
    {
        public ServerInfo Server
        {
            get
            {
                return server;
            }
        }
    }
}
