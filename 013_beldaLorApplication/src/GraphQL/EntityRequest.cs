using beldaLor.Domain.Entities;
using System;


namespace beldaLor.Application.GraphQL
{
    public class EntityRequest : GraphQlRequest
    {
        /// <summary>
        /// Id of the target entity; getter only.
        /// </summary>
        public Guid Id { get; set; }
    }
}
