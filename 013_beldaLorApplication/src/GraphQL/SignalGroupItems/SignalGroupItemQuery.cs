/*
 * Returns all signal group items from the database context as one GraphQL query field.
 */
using HotChocolate;
using HotChocolate.Data;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SignalGroupItemQuery
    {
        /// <summary>
        /// Projection rewrites the returned IQueryable so only the selected fields are loaded.
        /// </summary>
        [UseProjection]
        public IQueryable<SignalGroupItem> GetSignalGroupItems(
            [Service] BeldaLorDbContext beldaLorDbContext
        )
        {
            return beldaLorDbContext.SignalGroupItems;
        }
    }
}
