/*
 * ArgumentProvider subclass that declares no members of its own.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public class HdApiArgumentProvider : ArgumentProvider
    {
    }
}
