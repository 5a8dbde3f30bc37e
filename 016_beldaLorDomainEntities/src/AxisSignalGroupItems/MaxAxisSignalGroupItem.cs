/*
 * Creates the Max kind of axis-to-item link; the parameterless form leaves the id and both foreign
 * keys as Guid.Empty.
 */
namespace beldaLor.Domain.Entities.AxisSignalGroupItems
{
    public sealed class MaxAxisSignalGroupItem : AxisSignalGroupItem
    {
        public MaxAxisSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty)
        { }

        public MaxAxisSignalGroupItem(Guid id, Guid axisId, Guid signalGroupItemId)
            : base(id, AxisSignalGroupItemDiscriminator.MaxAxisSignalGroupItem, axisId, signalGroupItemId)
        { }
    }
}
