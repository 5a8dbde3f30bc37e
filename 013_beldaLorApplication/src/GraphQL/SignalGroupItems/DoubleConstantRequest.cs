/*
 * Carries the double value for DoubleConstant signal input.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DoubleConstantRequest : SignalRequest
{
    public double Value { get; }
}
