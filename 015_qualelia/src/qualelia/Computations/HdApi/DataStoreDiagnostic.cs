/*
 * Diagnostic message carrying a DataStoreInfo, which the read-only DataStore property returns from
 * the dataStore field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class DataStoreDiagnostic : DiagnosticMessage
    {
        public DataStoreInfo DataStore
        {
            get
            {
                return dataStore;
            }
        }
    }
}
