/*
 * Carries DatFileExpressionModule input; Update applies the base signal group update and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionModuleRequest : SignalGroupRequest
{
    public DatFileExpressionModule Update(DatFileExpressionModule datFileExpressionModule)
    {
        base.Update(datFileExpressionModule);

        return datFileExpressionModule;
    }
}
