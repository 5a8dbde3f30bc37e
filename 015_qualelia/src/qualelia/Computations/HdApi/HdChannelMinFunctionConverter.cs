/*
 * Converter for HdChannelMinFunction that produces DoubleInterval values. The private Source
 * property exposes its value source, read from the source field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed partial class HdChannelMinFunctionConverter : FunctionConverter<HdChannelMinFunction, DoubleInterval>
    {
        private IValueSource Source
        {
            get
            {
                return source;
            }
        }
    }
}
