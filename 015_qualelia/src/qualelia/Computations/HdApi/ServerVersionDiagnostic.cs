/*
 * Diagnostic that reports a server together with two NuGet SemanticVersion values: the server's
 * Version and the RequiredVersion. All three are read-only properties over fields, and the type
 * derives from Diagnostic rather than DiagnosticMessage.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using NuGet.Versioning;

namespace qualelia.Computations.HdApi
{
    public sealed partial class ServerVersionDiagnostic : Diagnostic
    {
        public ServerInfo Server
        {
            get
            {
                return this.server;
            }
        }
        public SemanticVersion Version
        {
            get
            {
                return this.version;
            }
        }
        public SemanticVersion RequiredVersion
        {
            get
            {
                return requiredVersion;
            }
        }
    }
}
