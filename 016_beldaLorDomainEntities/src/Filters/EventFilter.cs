/*
 * Holds an event filter with optional start and stop trigger items, each with its own edge flag.
 * The constructor makes the start trigger rising-edge and the stop trigger not. GetOldFilter maps
 * it to an EventSelector filter keyed by the base SignalGroupItem.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    /// <summary>
    /// IsTrigger-variable from 2.3.x divided into start- and stop-triggers
    /// </summary>
    public sealed class EventFilter : Filter
    {
        public Guid? StartTriggerSignalGroupItemId { get; set; }

        public SignalGroupItem? StartTriggerSignalGroupItem { get; set; }

        public bool StartTriggerRisingEdge { get; set; }

        public Guid? StopTriggerSignalGroupItemId { get; set; }

        public SignalGroupItem? StopTriggerSignalGroupItem { get; set; }

        public bool StopTriggerRisingEdge { get; set; }

        public EventFilter() : this(Guid.Empty)
        { }

        public EventFilter(Guid id) : base(id, FilterDiscriminator.EventFilter)
        {
            StartTriggerRisingEdge = true;
            StopTriggerRisingEdge = false;
        }

        /// <summary>
        /// Trigger ids, items and edge flags are not copied into the result; a null SignalGroupItem
        /// gives a null Key.
        /// </summary>
        public override OldEntities.Filter GetOldFilter()
        {
            return new OldEntities.Filter()
            {
                Operator = FilterOperator.EventSelector,
                Key = SignalGroupItem?.Key,
            };
        }
    }
}
