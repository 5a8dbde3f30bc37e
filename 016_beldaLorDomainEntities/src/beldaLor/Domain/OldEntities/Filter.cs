#nullable disable
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents the filter of a datasource or a dashboard (consumes among all datasources)
    /// </summary>
    /// <remarks>
    /// Default filters are <b>dashboard filters</b> 
    /// if they are attached to a valid <see cref="DashboardId"/> property 
    /// or <b>event filters</b> if they are attached to a valid <see cref="DatasourceId"/> property.
    /// The first type lives among all the Datasources of a Dashboard while the second type lives only 
    /// among it's Datasource. Other types of filter are attached to either a dashboard or a datasource
    /// and additionally to a tile. The filter part is a filter added to a users dashboard using the web-interface.
    /// </remarks>
    public class Filter : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        /// <summary>
        /// Foreign key for the dashboard. This might be <code>null</code> but should be set <b>either</b> to a valid dashboard 
        /// <b>or</b> to a valid datasource.
        /// </summary>
        public int? DashboardId { get; set; }
        /// <summary>
        /// Dashboard this filter is attached to.
        /// </summary>
        public virtual Dashboard Dashboard { get; set; }

        /// <summary>
        /// Foreign key for the datasource. This might be <code>null</code> but should be set <b>either</b> to a valid dashboard 
        /// <b>or</b> to a valid datasource.
        /// </summary>
        public int? DatasourceId { get; set; }
        /// <summary>
        /// Datasource this filter is attached to.
        /// </summary>
        public virtual Datasource Datasource { get; set; }

        /// <summary>
        /// Foreign key to this filters parent. This <b>can</b> be a tile filter within another Dashboard/Datasource filter.
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// Foreign key to a tile. If this filter is a tile filter, this value will be set.
        /// </summary>
        public int? TileId { get; set; }
        /// <summary>
        /// Tile this filter is attached to if it is a tile filter.
        /// </summary>
        public virtual Tile Tile { get; set; }
        /// <summary>
        /// Any sub-filters of this filter.
        /// </summary>
        public virtual IList<Filter> SubFilters { get; } = new List<Filter>();

        /// <summary>
        /// The filter key of a <see cref="FilterOperator.CustomFilter"/>. If that filter
        /// is an qualeliaDatCoordinator filter this property has to match the qualeliaDatCoordinator 
        /// filter <code>Name</code> property and additionally the property <code>UserCanSelectFilter</code>
        /// has to be set to <code>True</code> in the qualeliaDatCoordinator web-configuratio 
        /// or by setting the appropriate setting in the qualeliaDatCoordinator web-configuration file.
        /// </summary>
        /// <remarks>
        /// <b>qualeliaDatCoordinator V3.4.0 or higher is required!</b>
        /// </remarks>
        public string Key { get; set; }

        /// <summary>
        /// The name of the filter. This might be different from the key depending on the filter operator.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This is a raw string passed to davis only for internal usage.
        /// You should <b>not</b> use the Text property to pass filter data to davis
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The operator defines the type of filter that is saved and the type of data below where this filter will be applied to.
        /// </summary>
        public FilterOperator Operator { get; set; }

        /// <summary>
        /// If <code>True</code> the filter will be handled as a relative file.
        /// You <b>have to</b> set the <seealso cref="RelativeDate"/> property to
        /// a valid <see cref="Entities.RelativeDate"/> object.
        /// </summary>
        public bool IsRelative { get; set; }


        /// <summary>
        /// The relative setting of a relative filter. This defines the behaviour of the relative filter. You can <code>advanced</code> 
        /// to improve performance using a more advanced method of davis.
        /// </summary>
        public RelativeDate RelativeDate { get; set; }

        /// <summary>
        /// This property defines the left and right limit of a <see cref="FilterOperator.TimestampFilter"/> (resp. the timestamp filter part).
        /// </summary>
        public long? TimestampStart { get; set; }

        /// <summary>
        /// This property defines the left and right limit of a <see cref="FilterOperator.TimestampFilter"/> (resp. the timestamp filter part).
        /// </summary>
        public long? TimestampEnd { get; set; }

        /// <summary>
        /// This property defines the left limit of a <see cref="FilterOperator.NumericFilter"/> (resp. the numeric filter part).
        /// </summary>
        public double? NumStart { get; set; }
        
        /// <summary>
        /// This property defines the right limit of a <see cref="FilterOperator.NumericFilter"/> (resp. the numeric filter part).
        /// </summary>
        public double? NumEnd { get; set; }
        
        /// <summary>
        /// This property defines the multiple left limits of a <see cref="FilterOperator.NumericFilter"/> (resp. the numeric filter part).
        /// </summary>
        public double?[] NumMultiStart { get; set; }

        /// <summary>
        /// This property defines the multiple right limits of a <see cref="FilterOperator.NumericFilter"/> (resp. the numeric filter part).
        /// </summary>
        public double?[] NumMultiEnd { get; set; }
        
        /// <summary>
        /// This property defines, that the left multi value should be counted within the range.
        /// </summary>
        public bool[] LeftInclusive { get; set; }
        
        /// <summary>
        /// This property defines, that the right multi value should be counted within the range.
        /// </summary>
        public bool[] RightInclusive { get; set; }


        /// <summary>
        /// This property defines all the multiple <see cref="FilterOperator.NumericFilter"/> filter part ranges
        /// that are not deactivated.
        /// </summary>
        public bool[] ActiveMarks { get; set; }

        /// <summary>
        /// This property can be used to mark some numeric values to be filtered out or not.
        /// </summary> (i.e. In a power plant application this was the vital signals filter)
        /// <example>
        /// <list type="definition">
        /// <item>
        /// <term><linkalt="counter">Counter</term> 
        /// <description>Bits in string equal to 0</description>
        /// </item>
        /// <item>
        /// <term>Marker</term> 
        /// <description>A special number (i.e. a timestamp) that marks files with that value </description>
        /// </item>
        /// <item>
        /// <term>Interval</term> 
        /// <description>Files that are between two special numbers</description>
        /// </item>
        /// </list>
        /// <see cref="EventDef.SeriesKey"/>
        /// </example>
        public string[] StrValues { get; set; }

        /// <summary>
        /// This property is used when the <see cref="Operator"/> is set to <see cref="FilterOperator.MultiText"/> 
        /// to tell the web-server of qualeliaDatCoordinator to filter for <b>whole word</b> (<code>true</code>) or to filter
        /// for a partial phrase(<code>false</code>). This is currently not used by the qualeliaDatCoordinator GUI.
        /// </summary>
        public bool? BoolValue { get; set; }

        /// <summary>
        /// This property defines the maximal number of files that may match with this single filter.
        /// </summary>
        public int? FileCount { get; set; }

        /// <summary>
        /// This property can be used to define a compleex filter for rising edge 
        /// trigger events (Start-Masking). It can be defined on what condition (i.e. Where to stop vaiting for)
        /// the filter has to wait before a rising edge event takes place.
        /// </summary>
        public int? StartEventId { get; set; }

        /// <summary>
        /// This property can be used to define a compleex filter for rising edge 
        /// trigger events (Start-Masking). It can be defined on what condition (i.e. Where to stop vaiting for)
        /// the filter has to wait before a rising edge event takes place.
        /// </summary>
        public EventDef StartEvent { get; set; }

        /// <summary>
        /// This property can be used to define a compleex filter for falling edge 
        /// trigger events (End-Masking). It can be defined on what condition (i.e. Where to stop vaiting for)
        /// the filter has to wait before a falling edge event takes place.
        /// </summary>
        public int? EndEventId { get; set; }

        /// <summary>
        /// This property can be used to define a compleex filter for falling edge 
        /// trigger events (End-Masking). It can be defined on what condition (i.e. Where to stop vaiting for)
        /// the filter has to wait before a falling edge event takes place.
        /// </summary>
        public EventDef EndEvent { get; set; }

        public TimeSpan[] WorkShiftStart { get; set; }
        public TimeSpan[] WorkShiftEnd { get; set; }

        /// <summary>
        /// IMPORTANT: Adding this prop at the moment as a workaround. 
        /// Default filters created in admin panel will be saved as Filter rather than FilterGroup.
        /// Therefore saving FilterGroup as Json fails with exception because boolean ReferenceData is not allowed for
        /// DashboardFilters and DatasourceFilters.
        /// </summary>
        public ReferenceData ReferenceData { get; set; }

        /// <summary>
        /// Creates a shallow copy of the actual filter item. All members of this filter will be shared..
        /// </summary>
        public Filter ShallowCopy()
        {
            // MemberwiseClone copies references, not contents. The arrays, SubFilters,
            // RelativeDate, ReferenceData and navigation objects are shared with the original, so
            // changing an array element in the copy also changes it in the original. Only
            // reassigning a property on the copy leaves the original untouched.
            return (Filter)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns all the string values that are not masked out by the <see cref="ActiveMarks"/>
        /// property
        /// </summary>
        public IEnumerable<string> GetActiveStrValues()
        {
            // This is an iterator, so the check runs only when the result is enumerated, not when
            // the method is called. Any null array, or arrays of unequal length, give an empty
            // sequence rather than an exception.
            if (StrValues != null && ActiveMarks != null && StrValues.Length == ActiveMarks.Length)
            {
                // The index i pairs each string with its mark. For StrValues {"a","b","c"} and
                // ActiveMarks {true,false,true} the result is "a", "c".
                foreach (var str in StrValues.Where((v, i) => ActiveMarks[i]))
                {
                    yield return str;
                }
            }
        }

        /// <summary>
        /// Returns all the numeric ranges that are not masked out by the <see cref="ActiveMarks"/>
        /// property
        /// </summary>
        public List<NumRange> GetActiveNumRanges()
        {
            var ranges = new List<NumRange>();


            // If any of the three arrays is missing, the result is an empty list, never null.
            if (NumMultiStart == null || NumMultiEnd == null || ActiveMarks == null)
            {
                return ranges;
            }

            // ActiveMarks sets the count. NumMultiStart and NumMultiEnd must both match it, or no
            // range is returned at all.
            int count = ActiveMarks.Length;

            if (NumMultiStart.Length != count || NumMultiEnd.Length != count || ActiveMarks.Length != count)
            {
                return ranges;
            }

            for (int i = 0; i < count; i++)
            {
                if (ActiveMarks[i])
                {
                    NumRange range = new NumRange
                    {
                        Start = NumMultiStart[i],
                        End = NumMultiEnd[i],
                    };
                    // LeftInclusive and RightInclusive are indexed by i without a length check.
                    // When set, each must be at least as long as ActiveMarks, or
                    // IndexOutOfRangeException is thrown.
                    if (LeftInclusive != null)
                    {
                        range.LeftInclusive = LeftInclusive[i];
                    }
                    else
                    {
                        // Without LeftInclusive or RightInclusive, every range is half-open: the
                        // start is included and the end is excluded. For example, with start 2 and
                        // end 5, 2 is in the range and 5 is not.
                        range.LeftInclusive = true;
                    }
                    if (RightInclusive != null)
                    {
                        range.RightInclusive = RightInclusive[i];
                    }
                    else
                    {
                        range.RightInclusive = false;
                    }
                    ranges.Add(range);
                }
            }

            return ranges;
        }

        /// <summary>
        /// Repesents a numeric value range between 2 numeric values
        /// </summary>
        public struct NumRange
        {
            /// <summary>
            /// A null Start or End leaves that side unbounded, so Start null with End 10 covers
            /// every value below 10.
            /// </summary>
            public double? Start;
            public bool LeftInclusive;
            public double? End;
            public bool RightInclusive;

            /// <summary>
            /// Example with Start 2, End 5, LeftInclusive true and RightInclusive false: 2 and 4.9
            /// are contained, while 1.9 and 5 are not.
            /// </summary>
            public bool Contains(double value)
            {
                if (Start != null)
                {
                    // Start is non-null here, so the lifted comparison acts as an ordinary double
                    // comparison.
                    if (value < Start)
                    {
                        return false;
                    }
                    else if (!LeftInclusive && value == Start)
                    {
                        return false;
                    }
                }
                if (End != null)
                {
                    if (value > End)
                    {
                        return false;
                    }
                    else if (!RightInclusive && value == End)
                    {
                        return false;
                    }
                }

                // If both bounds are null, every value is contained.
                return true;
            }
        }
    }
}
