/*
 * Filter input for SignalGroupItem queries, with fields inferred from the entity because nothing
 * is configured.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Data.Filters;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SignalGroupItemFilterType : FilterInputType<SignalGroupItem>
    {
    }
}
