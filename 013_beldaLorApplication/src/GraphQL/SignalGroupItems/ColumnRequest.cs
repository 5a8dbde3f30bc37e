/*
 * Carries Column input; Update defers to the base signal update and returns the same Column.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class ColumnRequest : SignalRequest
{
    public Column Update(Column function)
    {
        base.Update(function);

        return function;
    }
}
