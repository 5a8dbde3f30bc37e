using beldaLor.Domain.Entities.SignalGroupItems;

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

        /// <summary>
        /// Copies the fields every signal group item has onto the given item.
        /// </summary>
        protected SignalGroupItem Update(SignalGroupItem signalGroupItem)
        {
            signalGroupItem.SyncKey = SyncKey;
            signalGroupItem.DatasourceId = DatasourceId;
            signalGroupItem.Name = Name;
            signalGroupItem.Hidden = Hidden;
            signalGroupItem.Key = Key;
            signalGroupItem.Storable = Storable;
            signalGroupItem.Alias = Alias;
            return signalGroupItem;
        }
    }
}
