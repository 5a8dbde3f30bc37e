/*
 * Carries FileProperty input; Update applies the base signal update and returns the same instance.
 */
using System.ComponentModel.DataAnnotations;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FilePropertyRequest : SignalRequest
{
    public FileProperty Update(FileProperty fileProperty)
    {
        base.Update(fileProperty);

        return fileProperty;
    }
}
