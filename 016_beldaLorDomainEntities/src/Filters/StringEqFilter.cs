/*
 * Holds a string equality filter. GetOldFilter wraps its single value in a one-element StrInlist
 * filter, with its Active flag as the only ActiveMarks entry, matching how OrFilter lays out many
 * such filters.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    public sealed class StringEqFilter : Filter
    {
        public string? StringValue { get; set; }

        public StringEqFilter() : this(Guid.Empty)
        { }

        public StringEqFilter(Guid id) : base(id, FilterDiscriminator.StringEqFilter)
        { }

        public override OldEntities.Filter GetOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter();

            old.Operator = FilterOperator.StrInlist;
            old.Key = SignalGroupItem?.Key;
            old.StrValues = new string[] { StringValue! };
            old.ActiveMarks = new bool[] { Active };

            return old;
        }
    }
}
