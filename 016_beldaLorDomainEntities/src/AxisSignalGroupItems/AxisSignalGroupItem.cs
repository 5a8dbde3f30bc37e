/*
 * Links one axis to one signal group item, with the discriminator marking the link as the Min or
 * Max kind. The constructor sets both ids, and the navigations stay null until assigned.
 * InverseProperty ties Axis to Axis.AxisSignalGroupItems.
 */
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.SignalGroupItems;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.AxisSignalGroupItems
{
    public abstract class AxisSignalGroupItem : Entity
    {
        public AxisSignalGroupItemDiscriminator AxisSignalGroupItemDiscriminator { get; set; }

        public Guid AxisId { get; set; }

        [InverseProperty(nameof(Axes.Axis.AxisSignalGroupItems))]
        public Axis? Axis { get; set; }

        public Guid SignalGroupItemId { get; set; }

        public SignalGroupItem? SignalGroupItem { get; set; }

        public AxisSignalGroupItem(Guid id, AxisSignalGroupItemDiscriminator axisSignalGroupItemDiscriminator,
            Guid axisId, Guid signalGroupItemId) : base(id)
        {
            AxisSignalGroupItemDiscriminator = axisSignalGroupItemDiscriminator;
            AxisId = axisId;
            SignalGroupItemId = signalGroupItemId;
        }
    }
}
