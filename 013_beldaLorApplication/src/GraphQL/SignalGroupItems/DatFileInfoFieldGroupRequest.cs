/*
 * Carries DatFileInfoFieldGroup input; Update applies the base signal group update and returns the
 * same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileInfoFieldGroupRequest : SignalGroupRequest
{
    public DatFileInfoFieldGroup Update(DatFileInfoFieldGroup datFileInfoFieldGroup)
    {
        base.Update(datFileInfoFieldGroup);

        return datFileInfoFieldGroup;
    }
}
