/*
 * Data source request for tables. Update applies the data source base update to the given table
 * and returns that same instance.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using beldaLor.Application;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class TableRequest : DatasourceRequest
{
    public Table Update(Table table)
    {
        base.Update(table);

        return table;
    }
}
