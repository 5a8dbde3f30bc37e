/*
 * Serializable function named HdMergedEventFieldLastValueFunction that yields a DoubleInterval.
 * Its Input, serialized under the name Input, is an IMergedEventFieldArgument, and CreateConverter
 * pairs this function with a context in an HdMergedEventFieldLastValueFunctionConverter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdMergedEventFieldLastValueFunction")]
    public sealed partial class HdMergedEventFieldLastValueFunction : Function<DoubleInterval>
    {
        public override IFunctionConverter<DoubleInterval> CreateConverter(IImplContext context)
        {
            return new HdMergedEventFieldLastValueFunctionConverter(this, context);
        }
        [SerializedName("Input")]
        public IMergedEventFieldArgument Input
        {
            get
            {
                return this.input;
            }
        }
    }
}
