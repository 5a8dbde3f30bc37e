/*
 * Generic serializable function named HdMergedEventFieldLastFunction that yields T. Its Input,
 * serialized as Input, is an IMergedEventFieldArgument, and CreateConverter builds a converter
 * with the same T and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdMergedEventFieldLastFunction")]
    public sealed partial class HdMergedEventFieldLastFunction<T> : Function<T>
    {
        public override IFunctionConverter<T> CreateConverter(IImplContext context)
        {
            return new HdMergedEventFieldLastFunctionConverter<T>(this, context);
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
