/*
 * GraphQL input type for VirtualSignalRequest on the signal group signal base.
 */
using HotChocolate;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public class VirtualSignalRequestInputObjectType : SignalGroupSignalRequestInputObjectType<VirtualSignalRequest>
{
    
}
