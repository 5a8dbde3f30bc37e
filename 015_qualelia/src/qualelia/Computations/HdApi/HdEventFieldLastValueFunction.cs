/*
 * Serializable function named HdEventFieldLastValueFunction that yields a DoubleInterval from an
 * event field argument. Input, serialized as Input, is an IEventFieldArgument, and CreateConverter
 * pairs this function with a context in its converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdEventFieldLastValueFunction")]
    public sealed partial class HdEventFieldLastValueFunction : Function<DoubleInterval>
    {
        [SerializedName("Input")]
        public IEventFieldArgument Input
        {
            get
            {
                return this.input;
            }
        }
        public override IFunctionConverter<DoubleInterval> CreateConverter(IImplContext context)
        {
            return new HdEventFieldLastValueFunctionConverter(this, context);
        }
    }
}
