/*
 * Diagnostic message carrying an event reference, which the read-only Event property returns from
 * the eventReference field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class EventTypeDiagnostic : DiagnosticMessage
    {
        public EventReference Event
        {
            get
            {
                return eventReference;
            }
        }
    }
}
