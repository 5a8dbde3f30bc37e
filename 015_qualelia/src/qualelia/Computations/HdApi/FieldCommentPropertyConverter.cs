/*
 * Converter for the string field comment property. It forwards its expression and context
 * unchanged to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldCommentPropertyConverter : FieldPropertyConverter<FieldCommentProperty, string>
    {
        public FieldCommentPropertyConverter(FieldCommentProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
