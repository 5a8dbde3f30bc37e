using beldaLor.Domain.Requests;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    /// <summary>
    /// Common input data for creating a signal group item. These properties are get-only.
    /// </summary>
    public abstract class SignalGroupItemRequest : EntityRequest
    {
        public string SyncKey { get; }

        /// <summary>
        /// Nullable. Null means no data source id was supplied.
        /// </summary>
        public Guid? DatasourceId { get; }
        
        public string Name { get; }

        public bool Hidden { get; }

        public string Key { get; }

        public bool Storable { get; }

        public string Alias { get; }

    }
}
