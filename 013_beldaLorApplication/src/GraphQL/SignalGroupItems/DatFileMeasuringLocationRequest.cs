/*
 * Carries a measuring location number for DatFileMeasuringLocation signal group input.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileMeasuringLocationRequest : SignalGroupRequest
{
    public int MeasuringLocationNumber { get; }
}
