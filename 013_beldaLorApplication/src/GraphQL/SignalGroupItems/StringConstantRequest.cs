/*
 * Signal request for a string constant that adds the constant's StringValue.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class StringConstantRequest : SignalRequest
{
    public string StringValue { get; }
}
