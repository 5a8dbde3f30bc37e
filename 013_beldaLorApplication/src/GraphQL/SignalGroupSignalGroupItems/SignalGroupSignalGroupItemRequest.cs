using System;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
public class SignalGroupSignalGroupItemRequest : EntityRequest
{
    public Guid SignalGroupId { get; }
    public int Position { get; }
    public Guid SignalGroupItemId { get; }
}
