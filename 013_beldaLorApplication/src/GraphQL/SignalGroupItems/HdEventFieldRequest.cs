/*
 * Carries HdEventField input; Update applies the base signal update and returns the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class HdEventFieldRequest : SignalRequest
{
    public HdEventField Update(HdEventField hdEventField)
    {
        base.Update(hdEventField);

        return hdEventField;
    }
}
