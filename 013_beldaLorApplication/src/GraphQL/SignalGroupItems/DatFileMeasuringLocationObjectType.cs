/*
 * Binds DatFileMeasuringLocation as a GraphQL object type through the signal group object base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileMeasuringLocationObjectType : SignalGroupObjectType<DatFileMeasuringLocation>
{
    public DatFileMeasuringLocationObjectType()
    {
    }
}
