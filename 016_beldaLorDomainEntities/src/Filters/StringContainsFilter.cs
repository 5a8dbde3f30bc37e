using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    /// <summary>
    /// Holds a single substring value for one signal item.
    /// </summary>
    public sealed class StringContainsFilter : Filter
    {
        public string? StringValue { get; set; }

        public StringContainsFilter() : this(Guid.Empty)
        { }

        public StringContainsFilter(Guid id) : base(id, FilterDiscriminator.StringContainsFilter)
        { }

        /// <summary>
        /// Maps to MultiContains with one value. StringValue is passed through even when null, and
        /// ActiveMarks is left unset.
        /// </summary>
        public override OldEntities.Filter GetOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter();

            old.Operator = FilterOperator.MultiContains;
            old.Key = SignalGroupItem?.Key;
            old.StrValues = new string[] { StringValue! };

            return old;
        }
    }
}
