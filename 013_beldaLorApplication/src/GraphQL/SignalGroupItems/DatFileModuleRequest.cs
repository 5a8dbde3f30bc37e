/*
 * Carries a module number for DatFileModule signal group input.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileModuleRequest : SignalGroupRequest
{
    public int ModuleNumber { get; }
}
