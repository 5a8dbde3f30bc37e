/*
 * Creates the Min kind of axis-to-item link; the parameterless form leaves the id and both foreign
 * keys as Guid.Empty.
 */
namespace beldaLor.Domain.Entities.AxisSignalGroupItems
{
    public sealed class MinAxisSignalGroupItem : AxisSignalGroupItem
    {
        public MinAxisSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty)
        { }

        public MinAxisSignalGroupItem(Guid id, Guid axisId, Guid signalGroupItemId) 
            : base(id, AxisSignalGroupItemDiscriminator.MinAxisSignalGroupItem, axisId, signalGroupItemId)
        { }
    }
}
