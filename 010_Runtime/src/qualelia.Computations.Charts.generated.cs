/*
 * Declares the exported chart and sort functions and the objects that evaluate them. Each function
 * class exposes its inputs and optional parameters as get-only properties tagged with an export
 * name, and some also carry a declared default. Its CreateEvaluation passes the function itself
 * and the evaluation context to a new runner, which is returned as the EvaluationResult for that
 * function's output type. The runners keep per-evaluation state in private properties, several of
 * them typed as MethodInfo. Four info types each expose a name and a set of choices, and a range
 * transform passes heatmap output through unchanged.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using qualelia.Computations.Charts;
using qualelia.Computations.Structures;

/// <summary>
/// Holds the category chart's parameters. CreateEvaluation hands this whole instance to
/// CategoryChartRunner, so the runner gets every parameter through one reference.
/// </summary>
[ExportName("CategoryChartFunction")]
public sealed class CategoryChartFunction : FunctionBase<CategoryChart>
{
    [ExportName("Inputs")] public IReadOnlyList<SeriesInput<double>> InputSeries
    {
        get;
    }

    [DefaultValue("X"), ExportName("CategoryInput")] public SeriesInput<string> CategoryInput
    {
        get;
    }

    [ExportName("AggregationTypes")] public IReadOnlyList<OptionalParameter<string>> AggregationTypes
    {
        get;
    }

    /// <summary>
    /// Declared default of 10. The runner keeps its own plain int LargestCategoryCount rather than
    /// the optional wrapper.
    /// </summary>
    [DefaultValue(10), ExportName("LargestCategoryCount")] public OptionalParameter<int> LargestCategoryCount
    {
        get;
    }

    [DefaultValue("Auto"), ExportName("CategoryGrouping")] public OptionalParameter<string> CategoryGrouping
    {
        get;
    }

    /// <summary>
    /// The two View parameters are separate from AggregationTypes and CategoryGrouping, and the
    /// runner keeps them in their own fields: ViewAggregation, ViewGroupMode and ViewGrouping.
    /// </summary>
    [DefaultValue("Sum"), ExportName("ViewAggregationType")] public OptionalParameter<string> ViewAggregationType
    {
        get;
    }

    [DefaultValue("Auto"), ExportName("ViewCategoryGrouping")] public OptionalParameter<string> ViewCategoryGrouping
    {
        get;
    }

    /// <summary>
    /// Declared default UTC. The runner holds a bool UseLocalTime rather than a zone string.
    /// </summary>
    [DefaultValue("UTC"), ExportName("TimeZone")] public OptionalParameter<string> TimeZone
    {
        get;
    }

    /// <summary>
    /// Each call builds a fresh runner, so the settable state a runner holds, such as CategoryState
    /// and RawInputs, is not shared between evaluations created here.
    /// </summary>
    public override EvaluationResult<CategoryChart> CreateEvaluation(EvaluationContext context)
    {
        return new CategoryChartRunner(this, context);
    }
}

public sealed partial class CategoryChartRunner : EvaluationBase<CategoryChartFunction, CategoryChart>
{
    /// <summary>
    /// Runner state mirrors the function's parameters in typed form. String options sit beside
    /// typed values such as AggregationType and CategoryGrouping, and series inputs sit beside
    /// ValueSeries fields.
    /// </summary>
    private ValueSeries<string> CategoryInput
    {
        get;
    }

    /// <summary>
    /// Settable, unlike the typed Aggregations list, so this string form can be replaced after
    /// construction.
    /// </summary>
    private IReadOnlyList<string> AggregationTypes
    {
        get;
        set;
    }

    private int LargestCategoryCount
    {
        get;
    }

    private MethodInfo CategoryInputGetter
    {
        get;
    }

    /// <summary>
    /// Nested list: each outer entry is its own list of ValueRow&lt;double&gt;.
    /// </summary>
    private IReadOnlyList<IReadOnlyList<ValueRow<double>>> RawInputs
    {
        get;
        set;
    }

    private IReadOnlyList<ValueSeries<double>> InputStreams
    {
        get;
    }

    private bool UseLocalTime
    {
        get;
    }

    private IReadOnlyList<AggregationType> Aggregations
    {
        get;
    }

    /// <summary>
    /// CategoryState, RawInputs, AggregationTypes and CategoryInputReference are the runner's only
    /// settable properties. All the others are get-only, so they are fixed once construction
    /// finishes.
    /// </summary>
    private CategoryState CategoryState
    {
        get;
        set;
    }

    private SeriesInput<string> CategoryInputReference
    {
        get;
        set;
    }

    private CategoryGrouping GroupMode
    {
        get;
    }

    private CategoryGrouping ViewGroupMode
    {
        get;
    }

    private AggregationType ViewAggregation
    {
        get;
    }

    /// <summary>
    /// A string kept next to the typed ViewGroupMode.
    /// </summary>
    private string ViewGrouping
    {
        get;
    }
}

[ExportName("GaugeChartFunction")]
public sealed class GaugeChartFunction : FunctionBase<GaugeChart>
{
    [ExportName("Input")] public SeriesInput<double> ValueInput
    {
        get;
    }

    [ExportName("AggregationType")] public OptionalParameter<string> AggregationType
    {
        get;
    }

    /// <summary>
    /// Same pattern as the category chart: a new GaugeChartRunner per call. The runner holds the
    /// aggregation as a typed AggregationType, while the function exposes it as an optional string.
    /// </summary>
    public override EvaluationResult<GaugeChart> CreateEvaluation(EvaluationContext context)
    {
        return new GaugeChartRunner(this, context);
    }
}

public sealed partial class GaugeChartRunner : EvaluationBase<GaugeChartFunction, GaugeChart>
{
    private AggregationType AggregationType
    {
        get;
    }
}

[ExportName("HeatmapChartFunction")]
public sealed class HeatmapChartFunction : FunctionBase<HeatmapOutput>
{
    [ExportName("Input")] public SeriesInput<Vector> VectorInput
    {
        get;
    }

    /// <summary>
    /// Width and Height are doubles here, with defaults 300 and 30, but the runner declares its own
    /// Width and Height as ints.
    /// </summary>
    [DefaultValue(300), ExportName("Width")] public OptionalParameter<double> Width
    {
        get;
    }

    [DefaultValue(30), ExportName("Height")] public OptionalParameter<double> Height
    {
        get;
    }

    public override EvaluationResult<HeatmapOutput> CreateEvaluation(EvaluationContext context)
    {
        return new HeatmapChartRunner(this, context);
    }
}

public sealed partial class HeatmapChartRunner : EvaluationBase<HeatmapChartFunction, HeatmapOutput>
{
    /// <summary>
    /// A two-dimensional buffer of nullable doubles, so a cell can hold no value as distinct from
    /// zero. It is settable, so the whole buffer can be swapped.
    /// </summary>
    private double?[,] Buffer
    {
        get;
        set;
    }

    private SeriesInput<Vector> InputStream
    {
        get;
        set;
    }

    private int Width
    {
        get;
    }

    private int Height
    {
        get;
    }
}

[ExportName("HistogramChartFunction")]
public sealed class HistogramChartFunction : FunctionBase<HistogramChart>
{
    [ExportName("Input")] public SeriesInput<double> ValueInput
    {
        get;
    }

    [ExportName("BinMode")] public OptionalParameter<string> BinMode
    {
        get;
    }

    /// <summary>
    /// Low and High arrive as series inputs, not fixed parameters, yet the runner stores a single
    /// double for each.
    /// </summary>
    [ExportName("Low")] public SeriesInput<double> LowValue
    {
        get;
    }

    [ExportName("High")] public SeriesInput<double> HighValue
    {
        get;
    }

    [ExportName("BinValue")] public OptionalParameter<double> BinValue
    {
        get;
    }

    public override EvaluationResult<HistogramChart> CreateEvaluation(EvaluationContext context)
    {
        return new HistogramChartRunner(this, context);
    }
}

public sealed partial class HistogramChartRunner : EvaluationBase<HistogramChartFunction, HistogramChart>
{
    private BinMode BinMode
    {
        get;
    }

    private double High
    {
        get;
    }

    private double Low
    {
        get;
    }

    private ValueSeries<double> InputStream
    {
        get;
    }

    private double BinValue
    {
        get;
    }
}

[ExportName("ScatterChartFunction")]
public sealed class ScatterChartFunction : FunctionBase<ScatterChart>
{
    [ExportName("YChannels")] public IReadOnlyList<ChartChannel> YChannels
    {
        get;
    }

    [DefaultValue(""), ExportName("IndexChannels")] public IReadOnlyList<ChartChannel> IndexChannels
    {
        get;
    }

    [DefaultValue("X"), ExportName("XChannel")] public ChartChannel XChannel
    {
        get;
    }

    /// <summary>
    /// Sequence, Average and Index all default to false. The runner stores them as plain bools
    /// under those names.
    /// </summary>
    [DefaultValue(false), ExportName("Sequence")] public OptionalParameter<bool> UseSequence
    {
        get;
    }

    [DefaultValue(false), ExportName("Average")] public OptionalParameter<bool> UseAverage
    {
        get;
    }

    [DefaultValue(false), ExportName("Index")] public OptionalParameter<bool> UseIndex
    {
        get;
    }

    /// <summary>
    /// Declared default of 1920 as a double. The runner keeps Resolution as an int.
    /// </summary>
    [DefaultValue(1920), ExportName("Resolution")] public OptionalParameter<double> Resolution
    {
        get;
    }

    public override EvaluationResult<ScatterChart> CreateEvaluation(EvaluationContext context)
    {
        return new ScatterChartRunner(this, context);
    }
}

public sealed partial class ScatterChartRunner : EvaluationBase<ScatterChartFunction, ScatterChart>
{
    /// <summary>
    /// Forwards the index unchanged to UseDataPointWriter and returns nothing of its own.
    /// </summary>
    private void CallWriteDataPoint(int i)
    {
        this.UseDataPointWriter(i);
    }

    private MethodInfo UseDataPointWriterHelper
    {
        get;
    }

    private ChartChannel XChannel
    {
        get;
    }

    private MethodInfo CallWriteDataPointHelper
    {
        get;
    }

    private IReadOnlyList<ChartChannel> Channels
    {
        get;
    }

    private ScatterArea[] Areas
    {
        get;
    }

    private IReadOnlyList<ChartChannel> IndexChannels
    {
        get;
    }

    private MethodInfo WriteDataPointHelper
    {
        get;
    }

    private bool Average
    {
        get;
    }

    private bool Sequence
    {
        get;
    }

    /// <summary>
    /// The concurrent dictionary keyed by string lets channel lookups and insertions run from
    /// several threads without extra locking.
    /// </summary>
    private ConcurrentDictionary<string, ChartChannel> ChannelCache
    {
        get;
    }

    private bool Index
    {
        get;
    }

    private int Resolution
    {
        get;
    }

    private MethodInfo WriteCandlestickHelper
    {
        get;
    }
}

[ExportName("SortFunction")]
public sealed class SortFunction : FunctionBase<SortSpec>
{
    [ExportName("Input")] public ChartChannel SortInput
    {
        get;
    }

    [ExportName("SortDirection")] public OptionalParameter<string> SortDirection
    {
        get;
    }

    public override EvaluationResult<SortSpec> CreateEvaluation(EvaluationContext context)
    {
        return new SortRunner(this, context);
    }
}

/// <summary>
/// Empty body. All its behavior comes from SortEvaluationBase, with SortFunction and SortSpec as
/// the type arguments.
/// </summary>
public sealed class SortEvaluator : SortEvaluationBase<SortFunction, SortSpec>
{
}

[ExportName("TableChartFunction")]
public sealed class TableChartFunction : FunctionBase<TableChart>
{
    [ExportName("Inputs")] public IReadOnlyList<ChartChannel> TableInputs
    {
        get;
    }

    /// <summary>
    /// Each entry is an optional SortSpec, the output type of SortFunction, so the result of a sort
    /// function can feed a table chart's sorts.
    /// </summary>
    [ExportName("Sorts")] public IReadOnlyList<OptionalParameter<SortSpec>> Sorts
    {
        get;
    }

    /// <summary>
    /// Offset and Limit are doubles here. The evaluation itself keeps int fields Start and Rows,
    /// plus a VariableRows flag.
    /// </summary>
    [ExportName("Offset")] public OptionalParameter<double> Offset
    {
        get;
    }

    [ExportName("Limit")] public OptionalParameter<double> Limit
    {
        get;
    }

    public override EvaluationResult<TableChart> CreateEvaluation(EvaluationContext context)
    {
        return new TableChartEvaluation(this, context);
    }
}

public sealed partial class TableChartEvaluation : EvaluationBase<TableChartFunction, TableChart>
{
    private MethodInfo CategoryHelper
    {
        get;
    }

    private int InputLength
    {
        get;
    }

    private IReadOnlyList<SortColumn> Inputs
    {
        get;
    }

    private MethodInfo DefaultHelper
    {
        get;
    }

    private int SortLength
    {
        get;
    }

    private int Rows
    {
        get;
    }

    /// <summary>
    /// Sorts and Directions are arrays, while Inputs and SortValues are read-only lists.
    /// </summary>
    private SortColumn[] Sorts
    {
        get;
    }

    private IReadOnlyList<SortColumn> SortValues
    {
        get;
    }

    private MethodInfo NumericHelper
    {
        get;
    }

    private bool VariableRows
    {
        get;
    }

    /// <summary>
    /// The table is an array of ITableColumn, one element per column object.
    /// </summary>
    private ITableColumn[] Table
    {
        get;
    }

    private int Start
    {
        get;
    }

    private MethodInfo ToJsonHelper
    {
        get;
    }

    private SortDirection[] Directions
    {
        get;
    }
}

/// <summary>
/// The four info classes share one shape, a name plus an enumerable of choices, and differ only in
/// the order the two properties are declared.
/// </summary>
public sealed class CategoryChartInfo : ValueBase
{
    public string Name
    {
        get;
    }

    public IEnumerable<string> Choices
    {
        get;
    }
}

public sealed class GaugeChartInfo : ValueBase
{
    public IEnumerable<string> Choices
    {
        get;
    }

    public string Name
    {
        get;
    }
}

public sealed class HistogramChartInfo : ValueBase
{
    public string Name
    {
        get;
    }

    public IEnumerable<string> Choices
    {
        get;
    }
}

public sealed class HeatmapChartInfo : ValueBase
{
    public string Name
    {
        get;
    }

    public IEnumerable<string> Choices
    {
        get;
    }
}

/// <summary>
/// Both overrides return the heatmap output exactly as given and ignore the from and to bounds, so
/// applying a range to a HeatmapOutput leaves it unchanged.
/// </summary>
public sealed class WriterCompositionHelper : RangeTransformBase<HeatmapOutput>
{
    public override HeatmapOutput RangeTransform(HeatmapOutput value, long from, long to)
    {
        return value;
    }

    public override HeatmapOutput RangeTransformSimple(HeatmapOutput value, long from)
    {
        return value;
    }
}
