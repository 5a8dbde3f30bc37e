/*
 * GraphQL output type for VirtualSignalParseResponse on the shared response base.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class VirtualSignalParseResponseObjectType : GraphQlResponseObjectType<VirtualSignalParseResponse>
{
}
