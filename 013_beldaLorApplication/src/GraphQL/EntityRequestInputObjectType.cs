/*
 * Defines the GraphQL input object type for EntityRequest, which carries the target entity's Id,
 * on a generic base that types for subclasses of EntityRequest can reuse.
 */
using beldaLor.Domain.Entities;


namespace beldaLor.Application.GraphQL
{
    public sealed class EntityRequestInputObjectType : EntityRequestInputObjectType<EntityRequest>
    {
        public EntityRequestInputObjectType() { }

        protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<EntityRequest> descriptor)
        {
            // Keeps the configuration that the base input types apply unchanged.
            base.Configure(descriptor);
        }
    }

    public abstract class EntityRequestInputObjectType<TEntityRequest> : ApiRequestInputObjectType<TEntityRequest>
        where TEntityRequest : EntityRequest
    {
        protected EntityRequestInputObjectType() { }
    }
}
