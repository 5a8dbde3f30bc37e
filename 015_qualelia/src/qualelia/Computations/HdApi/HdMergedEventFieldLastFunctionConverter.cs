/*
 * Converter for HdMergedEventFieldLastFunction of T that yields T. The private Source property
 * exposes its value source, read from the source field.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class HdMergedEventFieldLastFunctionConverter<T> : FunctionConverter<HdMergedEventFieldLastFunction<T>, T>
    {
        private IValueSource Source
        {
            get
            {
                return this.source;
            }
        }
    }
}
