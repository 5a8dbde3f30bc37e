/*
 * Names the two kinds of axis-to-item link, Min and Max.
 */
namespace beldaLor.Domain.Entities.AxisSignalGroupItems
{
    public enum AxisSignalGroupItemDiscriminator
    {
        MinAxisSignalGroupItem,
        MaxAxisSignalGroupItem,
    }
}
