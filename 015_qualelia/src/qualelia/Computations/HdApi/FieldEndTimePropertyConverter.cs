/*
 * Converter for the field end time property, whose values are nullable DateTime. It forwards its
 * expression and context to FieldPropertyConverter.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldEndTimePropertyConverter : FieldPropertyConverter<FieldEndTimeProperty, DateTime?>
    {
        public FieldEndTimePropertyConverter(FieldEndTimeProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
