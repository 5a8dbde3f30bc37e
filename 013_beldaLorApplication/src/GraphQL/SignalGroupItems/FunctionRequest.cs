/*
 * Carries Function input; Update applies the base signal update and returns the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FunctionRequest : SignalRequest
{
    public Function Update(Function function)
    {
        base.Update(function);

        return function;
    }
}
