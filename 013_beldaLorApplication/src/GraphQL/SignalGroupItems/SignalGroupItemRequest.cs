/*
 * Holds the input fields shared by every signal group item request. Derived request classes copy
 * them onto an entity through the protected Update method.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public abstract class SignalGroupItemRequest : EntityRequest
    {
        public string SyncKey { get; set; }

        public Guid? DatasourceId { get; set; }
        
        public string Name { get; set; }

        public bool Hidden { get; set; }

        public string Key { get; set; }

        public bool Storable { get; set; }

        public string Alias { get; set; }

        /// <summary>
        /// Copies the fields every signal group item has onto the given item.
        /// </summary>
        protected SignalGroupItem Update(SignalGroupItem signalGroupItem)
        {
            // Every field is assigned unconditionally. A request with Alias = null clears the
            // item's existing alias instead of keeping it.
            signalGroupItem.SyncKey = SyncKey;
            signalGroupItem.DatasourceId = DatasourceId;
            signalGroupItem.Name = Name;
            signalGroupItem.Hidden = Hidden;
            signalGroupItem.Key = Key;
            signalGroupItem.Storable = Storable;
            signalGroupItem.Alias = Alias;
            // Returns the same instance it was given, now changed.
            return signalGroupItem;
        }
    }
}
