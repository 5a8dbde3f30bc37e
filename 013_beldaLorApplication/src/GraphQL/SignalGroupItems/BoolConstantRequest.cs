/*
 * Carries the boolean value for BoolConstant signal input.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class BoolConstantRequest : SignalRequest
{
    public bool BoolValue { get; }
}
