/*
 * Converter for the field start time property, whose values are non-nullable DateTime. It forwards
 * its expression and context to FieldPropertyConverter.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldStartTimePropertyConverter : FieldPropertyConverter<FieldStartTimeProperty, DateTime>
    {
        public FieldStartTimePropertyConverter(FieldStartTimeProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
