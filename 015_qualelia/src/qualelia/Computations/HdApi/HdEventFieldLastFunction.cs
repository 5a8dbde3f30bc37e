/*
 * Generic serializable function named HdEventFieldLastFunction that yields T. Unlike the channel
 * functions, its Input is an IEventFieldArgument rather than a general argument expression, and
 * CreateConverter builds the converter with the same T.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdEventFieldLastFunction")]
    public sealed partial class HdEventFieldLastFunction<T> : Function<T>
    {
        public override IFunctionConverter<T> CreateConverter(IImplContext context)
        {
            return new HdEventFieldLastFunctionConverter<T>(this, context);
        }
        [SerializedName("Input")]
        public IEventFieldArgument Input
        {
            get
            {
                return this.input;
            }
        }
    }
}
