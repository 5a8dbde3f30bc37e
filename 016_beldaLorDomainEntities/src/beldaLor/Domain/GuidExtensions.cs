using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain
{
    /// <summary>
    /// Sync keys of signal group items that belong to no datasource: the id and the numeric kind,
    /// each in brackets, as the migrations write them (for example "[6f1c…][12]").
    /// </summary>
    public static class GuidExtensions
    {
        public static string ToSyncKey(this Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator)
        {
            return $"[{id}][{(int)signalGroupItemDiscriminator}]";
        }
    }
}
