/*
 * Provides a yes-or-no predicate for each member of four chart enums, and defines the immutable
 * value types that carry computed chart results: bins, bullet, gauge, histogram, category, scatter
 * and table data. The structs keep their data in private readonly fields behind get-only
 * properties, so a value can only be read after it is constructed. Generic structs also implement
 * a non-generic interface whose members return the same data typed as ChartChannel or object. This
 * lets CategoryChart, ScatterArea and TableChart hold parts of any element type through those
 * interfaces.
 */
using System;
using System.Collections.Generic;
using qualelia.Computations.Charts;
using qualelia.Computations.Structures;

/// <summary>
/// Every predicate here is a plain equality test, so an integer cast to AggregationType that
/// matches no member makes all of them return false.
/// </summary>
public static class AggregationTypeExtensions
{
	/// <summary>
	/// Maps the listed members to strings equal to their identifiers. The collection initializer
	/// calls Add, so a repeated key would throw while the type initializes and make the whole class
	/// unusable.
	/// </summary>
	private static readonly IReadOnlyDictionary<AggregationType, string> __extension_storage = new Dictionary<AggregationType, string>
	{
		{ AggregationType.None, "None" },
		{ AggregationType.Avg, "Avg" },
		{ AggregationType.Count, "Count" },
		{ AggregationType.Last, "Last" },
		{ AggregationType.Max, "Max" },
		{ AggregationType.Median, "Median" },
		{ AggregationType.Min, "Min" },
		{ AggregationType.StdDev, "StdDev" },
		{ AggregationType.Sum, "Sum" },
	};
	public static Boolean IsMedian(this AggregationType value) => value == AggregationType.Median;
	public static Boolean IsCount(this AggregationType value) => value == AggregationType.Count;
	public static Boolean IsStdDev(this AggregationType value) => value == AggregationType.StdDev;
	public static Boolean IsMax(this AggregationType value) => value == AggregationType.Max;
	public static Boolean IsMin(this AggregationType value) => value == AggregationType.Min;
	public static Boolean IsAvg(this AggregationType value) => value == AggregationType.Avg;
	public static Boolean IsLast(this AggregationType value) => value == AggregationType.Last;
	public static Boolean IsSum(this AggregationType value) => value == AggregationType.Sum;
}

/// <summary>
/// BinMode has two listed members, so IsWidth and IsCount never both return true. A cast value
/// outside them makes both return false.
/// </summary>
public static class BinModeExtensions
{
	/// <summary>
	/// Read-only after static initialization. Its names match the member identifiers, such as
	/// BinMode.Width to "Width".
	/// </summary>
	private static readonly IReadOnlyDictionary<BinMode, string> __extension_storage = new Dictionary<BinMode, string>
	{
		{ BinMode.Width, "Width" },
		{ BinMode.Count, "Count" },
	};
	public static Boolean IsWidth(this BinMode value) => value == BinMode.Width;
	/// <summary>
	/// Shares its name with AggregationType.IsCount. C# picks the extension by the receiver's type,
	/// so the two never clash.
	/// </summary>
	public static Boolean IsCount(this BinMode value) => value == BinMode.Count;
}

public static partial class CategoryGroupingExtensions
{
	/// <summary>
	/// Like the other lookup tables, it pairs each listed grouping with a string equal to its
	/// identifier, such as CategoryGrouping.FifteenMinutes to "FifteenMinutes".
	/// </summary>
	private static readonly IReadOnlyDictionary<CategoryGrouping, string> __extension_storage = new Dictionary<CategoryGrouping, string>
	{
		{ CategoryGrouping.None, "None" },
		{ CategoryGrouping.Auto, "Auto" },
		{ CategoryGrouping.Hour, "Hour" },
		{ CategoryGrouping.Day, "Day" },
		{ CategoryGrouping.Month, "Month" },
		{ CategoryGrouping.Quarter, "Quarter" },
		{ CategoryGrouping.Year, "Year" },
		{ CategoryGrouping.Week, "Week" },
		{ CategoryGrouping.TenMinutes, "TenMinutes" },
		{ CategoryGrouping.FifteenMinutes, "FifteenMinutes" },
		{ CategoryGrouping.ThirtyMinutes, "ThirtyMinutes" },
	};
	public static Boolean IsDay(this CategoryGrouping value) => value == CategoryGrouping.Day;
	public static Boolean IsYear(this CategoryGrouping value) => value == CategoryGrouping.Year;
	public static Boolean IsTenMinutes(this CategoryGrouping value) => value == CategoryGrouping.TenMinutes;
	public static Boolean IsAuto(this CategoryGrouping value) => value == CategoryGrouping.Auto;
	public static Boolean IsQuarter(this CategoryGrouping value) => value == CategoryGrouping.Quarter;
	public static Boolean IsThirtyMinutes(this CategoryGrouping value) => value == CategoryGrouping.ThirtyMinutes;
	public static Boolean IsMonth(this CategoryGrouping value) => value == CategoryGrouping.Month;
	public static Boolean IsWeek(this CategoryGrouping value) => value == CategoryGrouping.Week;
	/// <summary>
	/// Private convenience overload that forwards to the five-argument CreateCategories, fixing the
	/// last argument at 1. Being private, it is callable only from inside
	/// CategoryGroupingExtensions.
	/// </summary>
	private static SeriesInput<string> CreateCategories(this CategoryGrouping value, DateTime start, DateTime end, string format) => CreateCategories(value, start, end, format, 1);
	public static Boolean IsHour(this CategoryGrouping value) => value == CategoryGrouping.Hour;
	public static Boolean IsNone(this CategoryGrouping value) => value == CategoryGrouping.None;
	public static Boolean IsFifteenMinutes(this CategoryGrouping value) => value == CategoryGrouping.FifteenMinutes;
}

/// <summary>
/// None is a separate member from Asc and Desc, so IsNone is true only for SortDirection.None and
/// not for every value that is neither Asc nor Desc.
/// </summary>
public static class SortDirectionExtensions
{
	private static readonly IReadOnlyDictionary<SortDirection, string> __extension_storage = new Dictionary<SortDirection, string>
	{
		{ SortDirection.None, "None" },
		{ SortDirection.Asc, "Asc" },
		{ SortDirection.Desc, "Desc" },
	};
	public static Boolean IsDesc(this SortDirection value) => value == SortDirection.Desc;
	public static Boolean IsAsc(this SortDirection value) => value == SortDirection.Asc;
	public static Boolean IsNone(this SortDirection value) => value == SortDirection.None;
}

[ExportName("Bin")]
public readonly partial struct ChartBin : IEquatable<ChartBin>
{
	/// <summary>
	/// Because the struct is readonly, these fields can be set only during construction.
	/// default(ChartBin) holds zero in Value, Count, Percentage, Width, Low and High.
	/// </summary>
	private readonly ChartChannel __f_Channel;
	private readonly qualelia.Computations.Charts.AggregationType __f_AggregationType;
	private readonly Double __f_Value;
	private readonly Int32 __f_Count;
	private readonly Double __f_Percentage;
	private readonly Double __f_Width;
	private readonly Double __f_Low;
	private readonly Double __f_High;
	
	/// <summary>
	/// Members of a readonly struct can be read through an in parameter or a readonly field without
	/// the compiler making a defensive copy.
	/// </summary>
	[ExportName("Value")]
	public Double Value { get => __f_Value; }
	
	[ExportName("AggregationType")]
	public qualelia.Computations.Charts.AggregationType AggregationType { get => __f_AggregationType; }
	
	[ExportName("Low")]
	public Double Low { get => __f_Low; }
	
	[ExportName("Width")]
	public Double Width { get => __f_Width; }
	
	[ExportName("High")]
	public Double High { get => __f_High; }
	
	[ExportName("Channel")]
	public ChartChannel Channel { get => __f_Channel; }
	
	[ExportName("Percentage")]
	public Double Percentage { get => __f_Percentage; }
	
	[ExportName("Count")]
	public Int32 Count { get => __f_Count; }
}

[ExportName("BulletChart")]
public readonly partial struct BulletChartData : IEquatable<BulletChartData>
{
	/// <summary>
	/// Pairs one input channel with four summary numbers. As elsewhere, each exported name matches
	/// its property name.
	/// </summary>
	private readonly ChartChannel __f_Input;
	private readonly Double __f_Low;
	private readonly Double __f_Mean;
	private readonly Double __f_High;
	private readonly Double __f_Last;
	
	[ExportName("Mean")]
	public Double Mean { get => __f_Mean; }
	
	[ExportName("High")]
	public Double High { get => __f_High; }
	
	[ExportName("Low")]
	public Double Low { get => __f_Low; }
	
	[ExportName("Last")]
	public Double Last { get => __f_Last; }
	
	[ExportName("Input")]
	public ChartChannel Input { get => __f_Input; }
}

[ExportName("Category")]
public readonly partial struct CategoryData<T> : ICategoryData<T>, IEquatable<CategoryData<T>>, CategoryState
{
	/// <summary>
	/// Values holds the category items as T, while Widths, Lows and Highs hold doubles. Each list
	/// is a separate reference stored as given.
	/// </summary>
	private readonly SeriesInput<T> __f_Channel;
	private readonly IReadOnlyList<T> __f_Values;
	private readonly IReadOnlyList<Double> __f_Widths;
	private readonly IReadOnlyList<Double> __f_Lows;
	private readonly IReadOnlyList<Double> __f_Highs;
	
	[ExportName("Channel")]
	public SeriesInput<T> Channel { get => __f_Channel; }
	
	/// <summary>
	/// Explicit implementation for the non-generic CategoryState view. It is reachable only through
	/// that interface and returns the generic Channel typed as ChartChannel.
	/// </summary>
	ChartChannel CategoryState.Channel { get => Channel; }
	
	
	/// <summary>
	/// Returns the same list reference as Values, only typed as object. Callers must cast it back
	/// to IReadOnlyList&lt;T&gt; with the right T to index it.
	/// </summary>
	object CategoryState.Values { get => Values; }
	
	[ExportName("Values")]
	public IReadOnlyList<T> Values { get => __f_Values; }
	
	[ExportName("Lows")]
	public IReadOnlyList<Double> Lows { get => __f_Lows; }
	
	[ExportName("Widths")]
	public IReadOnlyList<Double> Widths { get => __f_Widths; }
	
	[ExportName("Highs")]
	public IReadOnlyList<Double> Highs { get => __f_Highs; }
}

[ExportName("CategoryChart")]
public readonly partial struct CategoryChart : IEquatable<CategoryChart>
{
	/// <summary>
	/// Holding the category as the CategoryState interface boxes a CategoryData&lt;T&gt; struct.
	/// Every read of Category therefore returns that one boxed copy, whatever T is.
	/// </summary>
	private readonly CategoryState __f_Category;
	/// <summary>
	/// Nested lists: each inner IReadOnlyList&lt;ChartBin&gt; is its own sequence of bins. The
	/// outer list's count is independent of Length.
	/// </summary>
	private readonly IReadOnlyList<IReadOnlyList<ChartBin>> __f_Bins;
	
	[ExportName("Bins")]
	public IReadOnlyList<IReadOnlyList<ChartBin>> Bins { get => __f_Bins; }
	
	[ExportName("Category")]
	public CategoryState Category { get => __f_Category; }
	
	/// <summary>
	/// Get-only auto-property, so it can be assigned only in a constructor and is 0 in a default
	/// instance.
	/// </summary>
	[ExportName("Length")]
	public Int32 Length { get; }
}

[ExportName("GaugeChart")]
public readonly partial struct GaugeChart : IEquatable<GaugeChart>
{
	/// <summary>
	/// Holds a single number for one input channel.
	/// </summary>
	private readonly ChartChannel __f_Input;
	private readonly Double __f_Value;
	
	[ExportName("Value")]
	public Double Value { get => __f_Value; }
	
	[ExportName("Input")]
	public ChartChannel Input { get => __f_Input; }
}

[ExportName("HistogramChart")]
public readonly partial struct HistogramChart : IEquatable<HistogramChart>
{
	/// <summary>
	/// Holds Low, High and UpperBound as three separate values, so UpperBound is not derived from
	/// High here.
	/// </summary>
	private readonly ChartChannel __f_Input;
	private readonly IReadOnlyList<ChartBin> __f_Bins;
	private readonly Double __f_Low;
	private readonly Double __f_UpperBound;
	private readonly Double __f_High;
	
	[ExportName("High")]
	public Double High { get => __f_High; }
	
	[ExportName("Low")]
	public Double Low { get => __f_Low; }
	
	[ExportName("UpperBound")]
	public Double UpperBound { get => __f_UpperBound; }
	
	/// <summary>
	/// Get-only auto-property with no backing field of its own. It is not computed from Bins.Count.
	/// </summary>
	[ExportName("Length")]
	public Int32 Length { get; }
	
	[ExportName("Input")]
	public ChartChannel Input { get => __f_Input; }
	
	[ExportName("Bins")]
	public IReadOnlyList<ChartBin> Bins { get => __f_Bins; }
}

[ExportName("Point3D")]
public readonly partial struct Point3D : IEquatable<Point3D>
{
	/// <summary>
	/// Field order X, Y, Z sets the sequential layout. Property declaration order has no effect on
	/// it.
	/// </summary>
	private readonly Double __f_X;
	private readonly Double __f_Y;
	private readonly Double __f_Z;
	
	[ExportName("Y")]
	public Double Y { get => __f_Y; }
	
	[ExportName("Z")]
	public Double Z { get => __f_Z; }
	
	[ExportName("X")]
	public Double X { get => __f_X; }
}

[ExportName("ScatterArea")]
public readonly partial struct ScatterArea : IEquatable<ScatterArea>
{
	/// <summary>
	/// Both axes are stored through the non-generic IScatterSection interface, so the X and Y
	/// sections can use different element types, for example numbers on X and strings on Y.
	/// </summary>
	private readonly IScatterSection __f_XScatterSection;
	private readonly IScatterSection __f_YScatterSection;
	
	[ExportName("XScatterSection")]
	public IScatterSection XScatterSection { get => __f_XScatterSection; }
	
	[ExportName("YScatterSection")]
	public IScatterSection YScatterSection { get => __f_YScatterSection; }
	
	/// <summary>
	/// Set only at construction like the other Length auto-properties. It is independent of either
	/// section's own Length.
	/// </summary>
	[ExportName("Length")]
	public Int32 Length { get; }
}

[ExportName("ScatterChart")]
public readonly partial struct ScatterChart : IEquatable<ScatterChart>
{
	/// <summary>
	/// Scatter areas are kept as an ordered read-only list alongside an integer Resolution. Nothing
	/// here checks either value.
	/// </summary>
	private readonly IReadOnlyList<ScatterArea> __f_ScatterAreas;
	private readonly Int32 __f_Resolution;
	
	[ExportName("Resolution")]
	public Int32 Resolution { get => __f_Resolution; }
	
	[ExportName("ScatterAreas")]
	public IReadOnlyList<ScatterArea> ScatterAreas { get => __f_ScatterAreas; }
}

[ExportName("ScatterSection")]
public readonly partial struct ScatterSection<T> : IScatterSection2<T>, IEquatable<ScatterSection<T>>, IScatterSection
{
	/// <summary>
	/// Values and Candlesticks are lists of lists. IndexSequence and ValueSequence are flat integer
	/// lists stored separately from them.
	/// </summary>
	private readonly SeriesInput<T> __f_Channel;
	private readonly IReadOnlyList<IReadOnlyList<T>> __f_Values;
	private readonly IReadOnlyList<IReadOnlyList<Candlestick>> __f_Candlesticks;
	private readonly IReadOnlyList<Int32> __f_IndexSequence;
	private readonly IReadOnlyList<Int32> __f_ValueSequence;
	
	[ExportName("Length")]
	public Int32 Length { get; }
	
	[ExportName("Channel")]
	public SeriesInput<T> Channel { get => __f_Channel; }
	
	[ExportName("IndexSequence")]
	public IReadOnlyList<Int32> IndexSequence { get => __f_IndexSequence; }
	
	/// <summary>
	/// Exposes the nested Values list as object for IScatterSection users. It returns the same
	/// reference, not a copy.
	/// </summary>
	object IScatterSection.Values { get => Values; }
	
	[ExportName("Candlesticks")]
	public IReadOnlyList<IReadOnlyList<Candlestick>> Candlesticks { get => __f_Candlesticks; }
	
	/// <summary>
	/// Gives non-generic callers the channel typed as ChartChannel, like CategoryData does for
	/// CategoryState.
	/// </summary>
	ChartChannel IScatterSection.Channel { get => Channel; }
	
	[ExportName("ValueSequence")]
	public IReadOnlyList<Int32> ValueSequence { get => __f_ValueSequence; }
	
	[ExportName("Values")]
	public IReadOnlyList<IReadOnlyList<T>> Values { get => __f_Values; }
}

/// <summary>
/// Unlike the partial structs, SortSpec declares no IEquatable. Equals falls back to
/// ValueType.Equals, and == cannot be used on it at all.
/// </summary>
[ExportName("Sort")]
public readonly struct SortSpec
{
	private readonly ChartChannel __f_Channel;
	private readonly qualelia.Computations.Charts.SortDirection __f_SortDirection;
	
	[ExportName("SortDirection")]
	public qualelia.Computations.Charts.SortDirection SortDirection { get => __f_SortDirection; }
	
	[ExportName("Channel")]
	public ChartChannel Channel { get => __f_Channel; }
}

[ExportName("TableChart")]
public readonly struct TableChart
{
	/// <summary>
	/// Columns are stored as ITableColumn so each can carry its own element type.
	/// </summary>
	private readonly IReadOnlyList<ITableColumn> __f_TableChartColumns;
	private readonly IReadOnlyList<ICursor> __f_Cursors;
	/// <summary>
	/// The MethodInfo is reachable only through the private CursorMethod property and carries no
	/// ExportName, so it is not exposed to outside readers.
	/// </summary>
	private readonly System.Reflection.MethodInfo __f_CursorMethod;
	
	[ExportName("Cursors")]
	public IReadOnlyList<ICursor> Cursors { get => __f_Cursors; }
	
	private System.Reflection.MethodInfo CursorMethod { get => __f_CursorMethod; }
	
	[ExportName("TableChartColumns")]
	public IReadOnlyList<ITableColumn> TableChartColumns { get => __f_TableChartColumns; }
}

[ExportName("TableChartColumn")]
public readonly partial struct TableChartColumn<T> : ITableColumn2<T>, ITableColumn
{
	private readonly ChartChannel __f_Channel;
	private readonly IReadOnlyList<T> __f_Values;
	
	/// <summary>
	/// Returns the typed Values list as object for ITableColumn consumers. Casting it back requires
	/// the column's exact T.
	/// </summary>
	object ITableColumn.Values { get => Values; }
	
	[ExportName("Values")]
	public IReadOnlyList<T> Values { get => __f_Values; }
	
	[ExportName("Channel")]
	public ChartChannel Channel { get => __f_Channel; }
}
