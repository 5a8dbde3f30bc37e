/*
 * Base for GraphQL object types built over domain types derived from Entity.
 */
using beldaLor.Domain.Entities;


namespace beldaLor.Application.GraphQL
{
    public abstract class EntityObjectType<TEntity> : HotChocolate.Types.ObjectType<TEntity>
        where TEntity : Entity
    {
        protected EntityObjectType() { }
    }
}
