/*
 * Converter for HdChannelAvgFunction that produces DoubleInterval values. The private Source
 * property exposes its value source, read from the source field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed partial class HdChannelAvgFunctionConverter : FunctionConverter<HdChannelAvgFunction, DoubleInterval>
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
