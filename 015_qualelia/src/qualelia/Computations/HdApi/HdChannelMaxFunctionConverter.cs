/*
 * Converter for HdChannelMaxFunction that produces DoubleInterval values. The private Source
 * property exposes its value source, read from the source field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed partial class HdChannelMaxFunctionConverter : FunctionConverter<HdChannelMaxFunction, DoubleInterval>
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
