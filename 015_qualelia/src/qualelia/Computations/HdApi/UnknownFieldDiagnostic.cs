/*
 * Diagnostic message carrying an EventFieldInfo, which the read-only EventField property returns
 * from the eventField field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class UnknownFieldDiagnostic : DiagnosticMessage
    {
        public EventFieldInfo EventField
        {
            get
            {
                return eventField;
            }
        }
    }
}
