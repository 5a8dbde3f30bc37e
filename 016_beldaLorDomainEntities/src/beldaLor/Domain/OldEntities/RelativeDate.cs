#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// The RelativeDate is used to represent a relative range in date and time with an interval design equal to iso 8601.
    /// This means the object consits of a setting (i.e. futureYearDays) and a value (i.e. 2).
    /// </summary>
    public class RelativeDate
    {
        /// <summary>
        /// The relative key that tells the web guie how to handle this date.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Tells if this relative date is free end or not.
        /// </summary>
        public bool Advanced { get; set; }
        /// <summary>
        /// A numeric representation of the range.
        /// </summary>
        public int? Value { get; set; }
    }
}
