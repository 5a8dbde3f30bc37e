using beldaLor.Domain.Entities;
using System;


namespace beldaLor.Application.GraphQL
{
    public class EntityRequest : GraphQlRequest
    {
        /// <summary>
        /// Id of the target entity.
        /// </summary>
        public Guid Id { get; set; }
    }
}
