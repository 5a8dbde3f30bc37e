/*
 * Defines the GraphQL input type for DatFileMeasuringLocationRequest on the shared signal group
 * request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileMeasuringLocationRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileMeasuringLocationRequest>
{
    public DatFileMeasuringLocationRequestInputObjectType()
    {
    }
}
