/*
 * Signal group request for virtual groups. Update adds nothing beyond the signal group base step
 * and returns the virtual group it received.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using beldaLor.Application;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public class VirtualGroupRequest : SignalGroupRequest
{
    public VirtualGroup Update(VirtualGroup virtualGroup)
    {
        base.Update(virtualGroup);

        return virtualGroup;
    }
}
