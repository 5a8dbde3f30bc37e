/*
 * Carries DatFileSet input; Update runs the shared Datasource update and returns the same
 * instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSetRequest : DatasourceRequest
{
    public DatFileSet Update(DatFileSet datFileSet)
    {
        base.Update(datFileSet);

        return datFileSet;
    }
}
