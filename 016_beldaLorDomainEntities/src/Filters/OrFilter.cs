/*
 * Combines sub-filters of one kind and flattens them into one OldEntities.Filter made of parallel
 * arrays. GetOldFilter picks a private builder by the editable discriminator: number ranges become
 * NumMultiRange, contains filters become MultiContains and equality filters become StrInlist. Each
 * builder walks Filters once and fills array slot i from sub-filter i, so the order of Filters is
 * the order in every array. Any other discriminator yields a Filter with nothing assigned. The
 * parameterless form uses an empty id with XRangeFilter as the editable kind, which falls into
 * that last case.
 */
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.Filters
{
    /// <summary>
    /// <para>
    /// To get the OldEntities.Filter for dat and database files the filters in this class are
    /// joined together to one filter of a specific type.
    /// </para>
    /// <para>
    /// Therefore it is necessary that all sub-filter are of the same type.
    /// </para>
    /// </summary>
    public sealed class OrFilter : CompositeFilter
    {
        public OrFilter() : this(Guid.Empty, FilterDiscriminator.XRangeFilter)
        { }

        public OrFilter(Guid id, FilterDiscriminator editableFilterDiscriminator)
            : base(id, FilterDiscriminator.OrFilter, editableFilterDiscriminator)
        { }

        public override OldEntities.Filter GetOldFilter()
        {
            if (EditableFilterDiscriminator == FilterDiscriminator.NumberBetweenFilter)
            {
                return GetNumMultiRangeOldFilter();
            }
            else if (EditableFilterDiscriminator == FilterDiscriminator.StringContainsFilter)
            {
                return GetMultiContainsOldFilter();
            }
            else if (EditableFilterDiscriminator == FilterDiscriminator.StringEqFilter)
            {
                return GetStrInlistOldFilter();
            }
            return new OldEntities.Filter {};
        }

        private OldEntities.Filter GetNumMultiRangeOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter { Operator = FilterOperator.NumMultiRange };
            // Every array is sized to the full count, inactive sub-filters included; their state
            // travels in active[i].
            int count = Filters.Count;
            double?[] doubleLows = new double?[count];
            double?[] doubleHighs = new double?[count];
            bool[] active = new bool[count];
            bool[] includeLows = new bool[count];
            bool[] includeHighs = new bool[count];
            for (int i = 0; i < count; i++)
            {
                // A sub-filter of any other type makes this cast throw InvalidCastException.
                NumberBetweenFilter numberBetweenFilter = (NumberBetweenFilter)Filters[i];
                doubleLows[i] = numberBetweenFilter.DoubleLow;
                doubleHighs[i] = numberBetweenFilter.DoubleHigh;
                active[i] = numberBetweenFilter.Active;
                includeLows[i] = numberBetweenFilter.IncludeLow;
                includeHighs[i] = numberBetweenFilter.IncludeHigh;
                // Key is overwritten on each pass, so the last sub-filter's key is kept; with no
                // sub-filters it stays null.
                old.Key = numberBetweenFilter.SignalGroupItem?.Key;
            }

            // Example: sub-filters [0,10) and [20,30] give starts {0,20}, ends {10,30},
            // LeftInclusive {true,true} and RightInclusive {false,true}.
            old.NumMultiStart = doubleLows;
            old.NumMultiEnd = doubleHighs;
            old.ActiveMarks = active;
            old.LeftInclusive = includeLows;
            old.RightInclusive = includeHighs;

            return old;
        }

        /// <summary>
        /// Follows the same pass for contains filters: each value and active flag lands at its
        /// sub-filter's index, null values included.
        /// </summary>
        private OldEntities.Filter GetMultiContainsOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter { Operator = FilterOperator.MultiContains };
            int count = Filters.Count;
            string[] strings = new string[count];
            bool[] active = new bool[count];
            for (int i = 0; i < count; i++)
            {
                StringContainsFilter stringContainsFilter = (StringContainsFilter)Filters[i];
                strings[i] = stringContainsFilter.StringValue;
                active[i] = stringContainsFilter.Active;
                old.Key = stringContainsFilter.SignalGroupItem?.Key;
            }

            old.StrValues = strings;
            old.ActiveMarks = active;

            return old;
        }

        /// <summary>
        /// Maps equality filters the same way, but to StrInlist; a null StringValue is stored as
        /// null.
        /// </summary>
        private OldEntities.Filter GetStrInlistOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter { Operator = FilterOperator.StrInlist};
            int count = Filters.Count;
            string[] strings = new string[count];
            bool[] active = new bool[count];
            for (int i = 0; i < count; i++)
            {
                StringEqFilter stringEqFilter = (StringEqFilter)Filters[i];
                strings[i] = stringEqFilter.StringValue;
                active[i] = stringEqFilter.Active;
                old.Key = stringEqFilter.SignalGroupItem?.Key;
            }

            old.StrValues = strings;
            old.ActiveMarks = active;

            return old;
        }
    }
}
