/*
 * Declares the state holders for aggregation, export and evaluation jobs: filter, order and plan
 * objects, job classes derived from ImportJobBase, and item and group types tied to aggregation
 * types. Nearly all members only store and expose values, and the logic is limited to a few
 * overrides and conversions. AggregationSet.Aggregation subclasses report a number through Value
 * and a string through Text, and implicit operators let any aggregation stand where a double or
 * string is expected. Evaluation, iddpen and ScheduleGroup each answer GetAggregationTypes, and
 * ItemList<T> carries descriptive metadata alongside the items of a list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

/// <summary>
/// Holds a ChannelQuery, a builder of its nested ChannelQueryBuilder type, and an iddpav over
/// ChannelInfo and Column.
/// </summary>
internal class ChannelFilter
{
    private ChannelQuery query;

    private ChannelQuery.ChannelQueryBuilder queryBuilder;

    private iddpav<ChannelInfo , Column> columns;
}

public static class SeriesExtensions
{
}

internal class SeriesFilter
{
    /// <summary>
    /// Both ends of the range are nullable, so either bound can be absent on its own, and both are
    /// fixed once the object is built.
    /// </summary>
    private readonly System.Nullable<long> from;
    private readonly System.Nullable<long> to;
    private readonly IEnumerable<beldaLor.Domain.OldEntities.Filter> filters;
    /// <summary>
    /// Unlike the range and filters, selection is not readonly and can be replaced after
    /// construction.
    /// </summary>
    private QuerySelection selection;
}

internal class SeriesOrder
{
    private readonly string fieldName;
    private readonly beldaLor.Domain.OldEntities.OrderDirection direction;
    /// <summary>
    /// A null limit is distinct from zero, so "no limit" and "limit of zero" cannot be confused.
    /// </summary>
    private readonly int? limit;
    private QuerySelection selection;
}

internal class AggregationPlan
{
    private IEnumerable<string> names;
    private string key;
    private bool grouped;
    private QuerySelection selection;
    private string[] labels;
    private string[] units;
    private int count;
    private int width;
    private int[] indices;
    private int[] offsets;
    private ChannelData.ChannelBuffer[] buffers;
    private ChannelData.ChannelBuffer[] totals;
    /// <summary>
    /// Maps a SeriesQuery and an int to a double; as a field it is null until assigned, so invoking
    /// it before then throws NullReferenceException.
    /// </summary>
    private Func<SeriesQuery, int, double> valueSelector;
}

public class AggregationSet : ImportJobBase
{
    private readonly IReadOnlyList<Aggregation> items;
    /// <summary>
    /// Each slot of the array is its own List&lt;int&gt;, and a slot stays null until a list is
    /// stored in it.
    /// </summary>
    private System.Collections.Generic.List<int>[] groups;
    public bool Grouped;
    private AggregationCollection collection;

    /// <summary>
    /// Returns the stored reference; IReadOnlyList offers no mutators, but the list behind it can
    /// still change through any other reference to it.
    /// </summary>
    public IReadOnlyList<Aggregation> Items
    {
        get
        {
            return items;
        }
    }

    public AggregationCollection Collection
    {
        get
        {
            return collection;
        }
        // The private setter means only AggregationSet itself can swap the collection.
        private set
        {
            collection = value;
        }
    }

    public abstract class Aggregation
    {
        private string label;
        private int? rank;
        private beldaLor.Domain.OldEntities.AggregationType kind;

        public abstract void Apply( ChannelData channelData );

        /// <summary>
        /// Returns Text, so a LabelAggregation converts to its caption; converting a null
        /// aggregation throws NullReferenceException because the member is read without a check.
        /// </summary>
        public static implicit operator string( AggregationSet.Aggregation aggregation )
        {
            return aggregation.Text;
        }

        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }

        /// <summary>
        /// Returns Value; for a LabelAggregation that is double.NaN, which compares unequal to
        /// every number including itself, so test the result with double.IsNaN.
        /// </summary>
        public static implicit operator double( AggregationSet.Aggregation aggregation )
        {
            return aggregation.Value;
        }

        public int? Rank
        {
            get
            {
                return rank;
            }
            set
            {
                rank = value;
            }
        }

        public beldaLor.Domain.OldEntities.AggregationType Kind
        {
            get
            {
                return this.kind;
            }
            set
            {
                this.kind = value;
            }
        }

        public abstract double Value { get; }

        public abstract string Text { get; }
    }

    public class ValueAggregation : AggregationSet.Aggregation
    {
        private readonly int? decimals;
        private readonly ValueSink binding;

        public ValueSink Binding
        {
            get
            {
                return this.binding;
            }
        }

        public int? Decimals
        {
            get
            {
                return decimals;
            }
        }

        /// <summary>
        /// Text and Value are get-only auto-properties, so they can only receive values inside a
        /// constructor of this class.
        /// </summary>
        public override string Text { get; }

        public override double Value { get; }
    }

    public class LabelAggregation : AggregationSet.Aggregation
    {
        private string caption;

        public override string Text
        {
            get
            {
                return Caption;
            }
        }

        /// <summary>
        /// A label carries no number, so every instance reports double.NaN here.
        /// </summary>
        public override double Value
        {
            get
            {
                return double.NaN;
            }
        }

        /// <summary>
        /// The private setter keeps Caption writable only within the class, while Text exposes it
        /// read-only.
        /// </summary>
        private string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
            }
        }
    }

    public class AggregationGroup
    {
        private List<AggregationSet.Aggregation> members;

        /// <summary>
        /// Exposes the list only as IEnumerable, so callers cannot add or remove members through
        /// this property.
        /// </summary>
        public IEnumerable<AggregationSet.Aggregation> Members
        {
            get
            {
                return members;
            }
        }
    }

    public class AggregationCollection
    {
        /// <summary>
        /// Readonly, so the collection stays bound to the same AggregationSet for its whole life.
        /// </summary>
        private readonly AggregationSet owner;
    }
}

public class ExportSet : ImportJobBase
{
    /// <summary>
    /// Readonly fixes only the reference; IReadOnlyList adds no mutators of its own.
    /// </summary>
    public readonly IReadOnlyList<ExportColumn> Columns;
    /// <summary>
    /// Both are nullable, so "not set" stays distinct from a limit of zero or an explicit false.
    /// </summary>
    public int? RowLimit;
    public bool? IncludeTotals;
    private System.Collections.Generic.List<string[]> rowValues;
    private System.Collections.Generic.List<long> offsets;
    private System.Collections.Generic.List<long> ticks;

    public System.Collections.Generic.List<long> Ticks
    {
        get
        {
            return this.ticks;
        }
        private set
        {
            this.ticks = value;
        }
    }

    public System.Collections.Generic.List<string[]> RowValues
    {
        get
        {
            return this.rowValues;
        }
        private set
        {
            this.rowValues = value;
        }
    }

    public System.Collections.Generic.List<long> Offsets
    {
        get
        {
            return this.offsets;
        }
        private set
        {
            this.offsets = value;
        }
    }

    /// <summary>
    /// Reading Columns[i] yields a copy of this struct, so assigning Columns[i].Width is rejected
    /// and editing a local copy leaves the stored column unchanged.
    /// </summary>
    public struct ExportColumn
    {
        public string Name;
        public beldaLor.Domain.OldEntities.DataType ValueType;
        public int Width;
    }
}

public class Evaluation : iddpew<iddpel>
{
    private int? sampleCount;
    private double? peakValue;
    private int index;
    private double lowerValue;
    private double upperValue;
    private iddpem source;
    private List<iddpel> items;

    public int? SampleCount
    {
        get
        {
            return sampleCount;
        }
        private set
        {
            sampleCount = value;
        }
    }

    /// <summary>
    /// Always returns null, so callers of this override must handle a missing extent.
    /// </summary>
    public override Extent GetExtent( )
    {
        return null;
    }

    public double LowerValue
    {
        get
        {
            return this.lowerValue;
        }
        private set
        {
            this.lowerValue = value;
        }
    }

    public int Index
    {
        get
        {
            return this.index;
        }
        private set
        {
            this.index = value;
        }
    }

    /// <summary>
    /// Builds a new one-element array on each call whose single entry is the default value of
    /// AggregationType; edits to the returned array are lost on the next call.
    /// </summary>
    public override IEnumerable<beldaLor.Domain.OldEntities.AggregationType> GetAggregationTypes( )
    {
        return new beldaLor.Domain.OldEntities.AggregationType[ 1 ];
    }

    public double? PeakValue
    {
        get
        {
            return this.peakValue;
        }
        private set
        {
            this.peakValue = value;
        }
    }

    public List<iddpel> Items
    {
        get
        {
            return this.items;
        }
        private set
        {
            this.items = value;
        }
    }

    public double UpperValue
    {
        get
        {
            return this.upperValue;
        }
        private set
        {
            this.upperValue = value;
        }
    }

    /// <summary>
    /// Limit and Tolerance are nullable so they can be left unset, while Threshold, Window and
    /// Margin default to zero.
    /// </summary>
    public class EvaluationSettings
    {
        private readonly Evaluation owner;

        public int? Limit { get; set; }

        public double Threshold { get; set; }

        public int Window { get; set; }

        public double? Tolerance { get; set; }

        public double Margin { get; set; }
    }
}

public class iddpel : iddpet
{
    /// <summary>
    /// Evaluation.Items holds iddpel instances and Parent points back to an Evaluation; ignoring
    /// Parent stops a data-contract serializer from following that loop, and after deserialization
    /// Parent is null.
    /// </summary>
    [IgnoreDataMember]
    public Evaluation Parent;

    public double Weight;

    /// <summary>
    /// These get-only auto-properties can be given values only in a constructor of iddpel.
    /// </summary>
    public System.Boolean IsActive { get; }

    public double Minimum { get; }

    public double Average { get; }

    public System.Int32 Position { get; }

    public double Maximum { get; }
}

public class iddpen : iddpew<iddpep>
{
    protected readonly IList<string> names;
    protected readonly IList<string> labels;
    protected int offset;
    public int Length;
    /// <summary>
    /// Each bound pair has nullable ends, so either minimum or maximum can be missing independently
    /// of the other.
    /// </summary>
    public (long? min, long? max) TimeBounds;
    public (long? min, long? max) TickBounds;
    public (int? min, int? max) IntBounds;
    public (double? min, double? max) DoubleBounds;
    public IList<PeriodBand> Bands;
    protected readonly List<beldaLor.Domain.OldEntities.AggregationType> types;
    protected bool isClosed;
    private AggregationSource source;

    /// <summary>
    /// Returns the stored list itself rather than a copy, so later changes to types show through to
    /// anyone holding the result.
    /// </summary>
    public override IEnumerable<beldaLor.Domain.OldEntities.AggregationType> GetAggregationTypes( )
    {
        return this.types;
    }

    public class MinMaxSample
    {
        public double Min;
        public double Max;
        public double Average;
    }

    public class PeriodBand
    {
        public IList<MinMaxSample> Samples;
        /// <summary>
        /// Each group is an ItemList, so it carries its own title, priority and keys alongside its
        /// iddpep items.
        /// </summary>
        public IList<ItemList<iddpep>> Groups;
        public double Start;
        public double End;
        public double Span;
        public double Tolerance;
    }
}

public class ScheduleGroup : iddpew<iddpep>
{
    public (double? min, double? max) Bounds;

    private AggregationSource source;

    /// <summary>
    /// A const is fixed at build time and shared by every ScheduleGroup and derived type.
    /// </summary>
    protected const int DefaultLimit = 1;

    protected readonly System.Collections.Generic.List<beldaLor.Domain.OldEntities.AggregationType> types;

    /// <summary>
    /// Like iddpen, hands back the live types list rather than a copy.
    /// </summary>
    public override IEnumerable<beldaLor.Domain.OldEntities.AggregationType> GetAggregationTypes( )
    {
        return this.types;
    }
}

public class iddpep : iddpet
{
    /// <summary>
    /// A public array field, so callers can replace it or change individual slots directly.
    /// </summary>
    public ValueSink[] Bindings;

    private readonly System.Collections.Generic.IList<beldaLor.Domain.OldEntities.AggregationType> types;

    public System.Collections.Generic.IList<beldaLor.Domain.OldEntities.AggregationType> Types
    {
        get
        {
            return this.types;
        }
    }
}

internal class AggregationSource : iddpey
{
    private readonly IEnumerable<beldaLor.Domain.OldEntities.AggregationType> kinds;

    public IEnumerable<beldaLor.Domain.OldEntities.AggregationType> Kinds
    {
        get
        {
            return this.kinds;
        }
    }
}

public class iddper : ImportJobBase
{
    protected readonly IList<string> names;
    protected readonly IList<beldaLor.Domain.OldEntities.AggregationType> types;
    protected readonly string keyName;
    protected readonly beldaLor.Domain.OldEntities.SortMode? sortMode;
    protected readonly int pageSize;
    protected readonly bool ascending;
    protected readonly string title;
    protected readonly string unit;
    /// <summary>
    /// Readonly fixes only which list is referenced; the sections inside it can still be added or
    /// removed.
    /// </summary>
    public readonly IList<iddpes> Sections;
}

/// <summary>
/// Extends List&lt;T&gt; with descriptive metadata, and T must derive from iddpet.
/// </summary>
public class ItemList<T> : System.Collections.Generic.List<T> where T : iddpet
{
    protected iddpex owner;
    private ChannelGroup scope;
    private int itemCount;
    private string title;
    private int? priority;
    private string description;

    /// <summary>
    /// As an ISet, Keys holds each ChannelInfo at most once; adding a duplicate returns false and
    /// leaves the set unchanged.
    /// </summary>
    public readonly ISet<ChannelInfo> Keys;

    public string Description
    {
        get
        {
            return this.description;
        }
        private set
        {
            this.description = value;
        }
    }

    /// <summary>
    /// Kept in its own field rather than derived from the list's Count.
    /// </summary>
    public int ItemCount
    {
        get
        {
            return this.itemCount;
        }
        private set
        {
            this.itemCount = value;
        }
    }

    /// <summary>
    /// A get-only auto-property, so it can only be set inside a constructor of ItemList&lt;T&gt;.
    /// </summary>
    public bool IsComplete { get; }

    public string Title
    {
        get
        {
            return this.title;
        }
        private set
        {
            this.title = value;
        }
    }

    public int? Priority
    {
        get
        {
            return this.priority;
        }
        private set
        {
            this.priority = value;
        }
    }

    public ChannelGroup Scope
    {
        get
        {
            return this.scope;
        }
        private set
        {
            this.scope = value;
        }
    }
}
