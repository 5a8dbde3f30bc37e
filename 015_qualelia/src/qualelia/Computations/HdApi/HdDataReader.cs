/*
 * A concrete subclass of HdDataReaderPrototype with no members; all behavior comes from the base.
 */
using Google.Protobuf.WellKnownTypes;
using selnoNix.V1;
using Grpc.Core;

namespace qualelia.Computations.HdApi
{
    public class HdDataReader : HdDataReaderPrototype
    {
    }
}
