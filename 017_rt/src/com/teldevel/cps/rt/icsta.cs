/*
 * Declares data-holder types whose private fields are exposed through properties, plus a few enum
 * predicates and a block-layout helper. PositionExtensions turns equality checks against single
 * icstc members into named tests. Binding, BindingDetails, SegmentData, SegmentCache, SegmentKey,
 * Sequence, TableLayout, ColumnSpec and TableMetrics carry values for other parts of the program,
 * and only BindingDetails has public setters. Bootstrap.Initialize forwards to a static routine
 * elsewhere. LayoutBlock places child blocks one after another, padding each start to the child's
 * alignment and widening its own alignment to the largest child's, so its offset works as a
 * running size.
 */
using qualelia.Computations.Structures;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System;

public static class PositionExtensions
{
    /// <summary>
    /// Each predicate is a plain equality test against one icstc member, so an enum value matching
    /// none of the five makes all of them return false.
    /// </summary>
    public static bool IsFirst(this icstc position) => position
   == icstc.icstc;

    public static bool IsSecond(this icstc position) => position
   == icstc.icstd;

    public static bool IsThird(this icstc position) => position
   == icstc.icsta;

    public static bool IsFourth(this icstc position) => position
   == icstc.icstb;

    public static bool IsFifth(this icstc position) => position
   == icstc.icste;
}
public class Binding
{
    private readonly BindingDetails details;
    private readonly string label;
    private readonly long value;

    public BindingDetails Details => this.details;

    public long Value => this.value;

    public string Label => this.label;
}
public class BindingDetails
{
    private string name;
    private icdap fallback;
    private icdap primary;
    private icdap secondary;
    private long value;
    private bool enabled;
    private IReadOnlyDictionary<icbn, long> counts;
    private IReadOnlyList<string> items;
    /// <summary>
    /// Every property passes straight through to its field with no checks, so null Counts, Items,
    /// Name or icdap values are stored exactly as given.
    /// </summary>
    public bool Enabled { get => enabled; set => enabled = value; }
    public string Name { get => name; set => name = value; }
    public long Value { get => this.value; set => this.value = value; }
    public IReadOnlyDictionary<icbn, long> Counts { get => counts; set => counts = value; }
    public icdap Primary { get => primary; set => primary = value; }
    public IReadOnlyList<string> Items { get => items; set => items = value; }
    public icdap Secondary { get => secondary; set => secondary = value; }
    public icdap Fallback
    {
        get => fallback;
        set => fallback = value;
    }
}
public sealed class SegmentData
{
    public static readonly SegmentData Empty;
    private readonly long[] times;

    private readonly qualelia.Computations.Structures.Candlestick[][] candles;

    private readonly bool?[][] flags;
    private readonly IReadOnlyDictionary<icstb, int> indices;

    private bool?[][] Flags => this.flags;

    private Candlestick[][] Candles => candles;

    private long[] Times => times;

    private IReadOnlyDictionary<icstb, int> Indices => this.indices;
}

public sealed class SegmentCache
{

    private readonly icdax source;
    private readonly IDictionary<SegmentKey, IList<icstb>> groups;
    /// <summary>
    /// Counters and Sets are concurrent dictionaries keyed by SegmentKey, while Groups is a plain
    /// IDictionary, so lookups in all three depend on SegmentKey equality and hashing.
    /// </summary>
    private readonly ConcurrentDictionary<SegmentKey, int> counters;
    private readonly ConcurrentDictionary<SegmentKey, SegmentData> sets;

    private ConcurrentDictionary<SegmentKey, SegmentData> Sets => sets;

    private ConcurrentDictionary<SegmentKey, int> Counters => counters;

    private icdax Source => source;

    private IDictionary<SegmentKey, IList<icstb>> Groups => groups;
}
public readonly partial struct SegmentKey : IEquatable<SegmentKey>
{
    private readonly icstb item;

    private readonly int start;

    private readonly int count;

    public icstb Item => this.item;

    public int Start => this.start;

    /// <summary>
    /// The operator delegates to Equals, so == and IEquatable comparisons always give the same
    /// answer.
    /// </summary>
    public static bool operator ==(SegmentKey left, SegmentKey right) => left.Equals(right);

    public int Count => this.count;
}
public sealed class Sequence<T>
{
    public static readonly Sequence<T> Empty;

    private readonly long[] times;

    private readonly T[] values;

    private readonly bool complete;

    /// <summary>
    /// The count is held in its own field rather than read from the length of Times or Values.
    /// </summary>
    private readonly int count;

    public T[] Values => values;

    public bool IsComplete => complete;

    public long[] Times => times;

    public int Count => this.count;
}

public sealed class SegmentSeries<TSource, T> : icdp<TSource, T> where TSource : icdz<T>
{
}

public sealed class TableLayout
{
    private readonly byte[] data;

    private readonly icstaj style;

    private readonly TableMetrics metrics;

    private readonly int height;
    private readonly int width;
    private readonly int count;
    private readonly int rows;
    private readonly int cols;
    private readonly int rowHeight;
    private readonly int columnWidth;
    private readonly int indent;
    private readonly int depth;
    private readonly long first;
    private readonly long last;
    private readonly ColumnSpec leader;
    private readonly ColumnSpec header;
    private readonly ColumnSpec body;
    private readonly ColumnSpec trailer;

    public int Count => count;

    public long First => this.first;

    public ColumnSpec Body => this.body;

    public int Width => width;

    public ColumnSpec Header => this.header;

    public int RowHeight => this.rowHeight;

    public icstaj Style => style;

    public int ColumnWidth => this.columnWidth;

    public int Depth => this.depth;

    public int Indent => this.indent;

    public ColumnSpec Trailer => this.trailer;

    public int Rows => this.rows;

    public ColumnSpec Leader => this.leader;

    public long Last => this.last;

    public int Height => height;

    public TableMetrics Metrics => metrics;

    public int Cols => this.cols;

    public byte[] Data => data;
}

public sealed class ColumnSpec
{
    private readonly int start;

    private readonly byte[] data;

    private readonly int step;

    private readonly int limit;

    /// <summary>
    /// Position, index and remaining are the only mutable fields of ColumnSpec, and they are
    /// reachable only through private properties.
    /// </summary>
    private int position;
    private int index;
    private int remaining;

    private int Index { get => this.index; set => this.index = value; }

    private int Position { get => position; set => position = value; }

    public int Length { get; }

    private int Remaining { get => this.remaining; set => this.remaining = value; }

    private byte[] Data => this.data;

    private int Limit => limit;

    private int Step => step;

    private int Start => this.start;
}
public sealed class TableMetrics
{
    private readonly int left;
    private readonly int top;
    private readonly int right;
    private readonly int bottom;
    private readonly int margin;

    public int Bottom => this.bottom;

    public int Right => this.right;

    public int Left => this.left;

    public int Margin => this.margin;

    public int Top => this.top;
}

internal class Bootstrap
{
    internal static void Initialize()
    {
        // Initialize has no logic of its own and simply forwards the call.
        com.teldevel.cps.rt.co.B6zmkOreXEv4FZfe();
    }
}
namespace com.teldevel.cps.rt
{
    internal class LayoutBlock
    {
        internal uint offset;
        internal byte level;
        /// <summary>
        /// Each link pairs an attached child with the aligned offset it was placed at, kept in
        /// attach order.
        /// </summary>
        internal List<ValueTuple<LayoutBlock, uint>> links;
        internal LayoutBlock(uint a, byte b)
        {
            offset = a;
            level = b;
            links = new List<ValueTuple<LayoutBlock, uint>>();
        }

        /// <summary>
        /// Extent rounds offset up to a multiple of level as (offset + level - 1) masked by the
        /// inverse of level - 1, which gives correct results only when level is a power of two. For
        /// example, offset 10 with level 4 gives (10 + 3) &amp; ~3 = 12.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal uint Extent() => LayoutBlock.Align(offset, level);

        /// <summary>
        /// The offset can only grow here, so a smaller argument leaves it unchanged.
        /// </summary>
        internal void RaiseOffset(uint a)
        {
            offset = System.Math.Max(a, offset);
        }

        /// <summary>
        /// Attach pads offset to the child's level, places the child there and advances by the
        /// child's padded extent. For example, a root at offset 0 and level 1 that attaches a child
        /// with offset 5 and level 4 places it at 0 and moves to offset 8 with level 4. A second
        /// child with offset 2 and level 2 then lands at 8 and moves the offset to 10.
        /// </summary>
        internal uint Attach(LayoutBlock a)
        {
            level = System.Math.Max(level, a.level);
            uint aligned = Align(offset, a.level);
            offset = aligned + a.Extent();
            links.Add(new ValueTuple<LayoutBlock, uint>(a, aligned));
            return aligned;
        }

        /// <summary>
        /// An argument of zero means no cap. Any other value can only lower the level, never raise
        /// it.
        /// </summary>
        internal void LimitLevel(byte a)
        {
            if (a != 0)
            {
                level = System.Math.Min(a, level);
            }
        }

        /// <summary>
        /// The root starts at offset 0 with level 1, and Align adds no padding for level 1.
        /// </summary>
        internal static LayoutBlock CreateRoot()
            => new LayoutBlock(0U, 1);

        /// <summary> Align <paramref name="a"/> to <paramref name="b"/>-bytes. </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private static uint Align(uint a, byte b)
        => a + ((b) - 1U) & ~(uint)((b) - 1U);
    }
}
