/*
 * Models time-series query results. A SeriesQuery holds a From/To range, a bucket count, time and
 * sum arrays, a means matrix with labels, value kinds and statistics arrays, and an optional
 * parent at a level. SeriesBuilder gathers the same data as plain arrays, and QuerySelection
 * records the included and excluded names and its series.
 */
using qualelia.Computations;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;
using Newtonsoft.Json;
using System.Collections.Generic;

[JsonConverter(typeof(SeriesQuery.SeriesQueryConverter))]
public sealed partial class SeriesQuery
{
    /// <summary>
    /// JsonIgnore keeps the selection out of contract-based serialization. QuerySelection.Series
    /// points back at series queries, so the two reference each other.
    /// </summary>
    [JsonIgnore] public readonly QuerySelection Selection;
    public readonly long From;
    public readonly long To;
    public readonly int BucketCount;
    public readonly ReadOnlyArray<long> Times;
    public readonly ReadOnlyArray<long> Sums;
    private long[] offsets;
    public readonly ReadOnlyMatrix<double> Means;
    public readonly ReadOnlyMatrix<string> Labels;
    public readonly ReadOnlyArray<ValueKind> Kinds;
    public readonly SeriesQuery Parent;
    public readonly int? Level;
    public readonly ReadOnlyArray<int> Counts;
    public readonly ReadOnlyArray<double?> Mins;
    public readonly ReadOnlyArray<double?> Maxes;
    public readonly ReadOnlyArray<double?> Medians;
    private readonly double?[] medians;
    public readonly ReadOnlyArray<double?> Deviations;
    private readonly double?[] deviations;
    private bool? matchFlag;

    public bool HasParent => Parent != null;
    /// <summary>
    /// A three-state flag that stays null until set and is then true or false; only code inside
    /// SeriesQuery can assign it.
    /// </summary>
    public bool? MatchFlag { get => matchFlag; private set => matchFlag = value; }

    /// <summary>
    /// Writes straight into the offsets array, so that array must be allocated and index must lie
    /// in 0..Length-1, or the access throws.
    /// </summary>
    public void SetOffset(int index, long value) => offsets[index] = value;

    public class SeriesBuilder
    {
        private readonly QuerySelection selection;
        private ChannelKind kind;
        private int rowCount;
        private int columnCount;
        private long[] times;
        private long[] sums;
        private double[,] means;
        private string[,] labels;
        private ValueKind[] kinds;
        private SeriesQuery parent;
        private int? level;
        private int[] counts;
        private double?[] mins;
        private double?[] maxes;

        public bool IsReady { get; }
        public ChannelKind Kind { get => kind; private set => kind = value; }
    }

    public partial class SeriesQueryConverter : JsonConverter<SeriesQuery>
    {
        /// <summary>
        /// With reading switched off, Json.NET never calls ReadJson for this type; a SeriesQuery
        /// can be written but not deserialized.
        /// </summary>
        public override bool CanRead => false;

        public override SeriesQuery ReadJson(JsonReader reader, System.Type objectType, SeriesQuery existingValue,
            bool hasExistingValue, JsonSerializer serializer)
        {
            throw new System.NotSupportedException();
        }
    }
}

public sealed partial class QuerySelection
{
    public readonly ChannelKind source;
    private List<string> includedNames;
    private List<string> excludedNames;
    private IEnumerable<SeriesQuery> series;

    public IReadOnlyList<string> IncludedNames => includedNames;
    public IEnumerable<SeriesQuery> Series { get => series; private set => series = value; }
    public IReadOnlyList<string> ExcludedNames => excludedNames;

    public partial class QuerySelectionBuilder
    {
        private QuerySelection selection;

        public IEnumerable<string> Included { get; set; }
        /// <summary>
        /// Because of params, callers can pass any number of names, including none. Returning this
        /// lets calls chain with ExcludeNames.
        /// </summary>
        public QuerySelectionBuilder IncludeNames(params string[] names)
        {
            AddIncluded(names);
            return this;
        }
        public IEnumerable<string> Excluded { get; set; }
        public QuerySelectionBuilder ExcludeNames(params string[] names)
        {
            AddExcluded(names);
            return this;
        }
    }
}
