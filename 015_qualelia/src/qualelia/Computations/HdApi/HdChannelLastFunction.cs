/*
 * Generic serializable function named HdChannelLastFunction whose result type T is chosen by the
 * caller. Input holds its argument expression, and CreateConverter builds a converter with the
 * same T and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdChannelLastFunction")]
    public sealed partial class HdChannelLastFunction<T> : Function<T>
    {
        [SerializedName("Input")]
        public IArgumentExpression Input
        {
            get
            {
                return this.input;
            }
        }
        public override IFunctionConverter<T> CreateConverter(IImplContext context)
        {
            return new HdChannelLastFunctionConverter<T>(this, context);
        }
    }
}
