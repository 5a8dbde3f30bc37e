/*
 * Carries DatFileExpressionGroup input; Update applies the base signal group update and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionGroupRequest : SignalGroupRequest
{
    public DatFileExpressionGroup Update(DatFileExpressionGroup datFileExpressionGroup)
    {
        base.Update(datFileExpressionGroup);

        return datFileExpressionGroup;
    }
}
