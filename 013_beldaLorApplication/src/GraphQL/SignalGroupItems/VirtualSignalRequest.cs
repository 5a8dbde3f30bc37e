/*
 * Request for a virtual signal in a group. It carries the signal and group ids from its base plus
 * an expression text and an Advanced flag.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using beldaLor.Application;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public class VirtualSignalRequest : SignalGroupSignalRequest
{
    public string Expression { get; }
    public bool Advanced { get; }
}
