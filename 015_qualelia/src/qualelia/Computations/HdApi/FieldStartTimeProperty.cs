/*
 * Field start time property, typed as a non-nullable DateTime. Its OnApply creates the matching
 * converter from this property and the context.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldStartTimeProperty : FieldProperty<DateTime>
    {
        public override IConverter<DateTime> OnApply(IImplContext context)
        {
            return new FieldStartTimePropertyConverter(this, context);
        }
    }
}
