#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// One operand of a virtual signal: a series key, another virtual signal, or a text or numeric
    /// constant. Deleted with the virtual signal it belongs to.
    /// </summary>
    public class VirtualSignalLink
    {
        [Key]
        public Guid Guid { get; set; }

        public int Position { get; set; }

        public Guid VirtualSignalGuid { get; set; }
        public virtual VirtualSignal VirtualSignal { get; set; }

        public string SeriesKey { get; set; }

        public Guid? SubVirtualSignalGuid { get; set; }
        public virtual VirtualSignal SubVirtualSignal { get; set; }

        public string TextConstant { get; set; }
        public string NumericConstant { get; set; }
    }
}
