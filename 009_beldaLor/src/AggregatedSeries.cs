/*
 * Holds the settings and state of a series of ValuePoint items: labels, aggregation types, a time
 * range, a grouping mode, an include-empty flag, buckets, an optional selected index and samples.
 * Aggregation types are read either as the whole list or one at a time by index.
 */
#nullable disable
using System.Collections.Generic;

public class AggregatedSeries : SeriesBase<ValuePoint>
{
  protected readonly IList<string> Labels;
  protected readonly IList<beldaLor.Domain.OldEntities.AggregationType> AggregationTypes;
  public readonly TimeRange Statistics;
  public readonly beldaLor.Domain.OldEntities.TimeGrouping Grouping;
  public readonly bool IncludeEmpty;
  public readonly IList<Bucket> Buckets;
  /// <summary>
  /// Null means no index is selected; only this class can change it, through the private setter.
  /// </summary>
  private int? selectedIndex;
  private beldaLor.Domain.OldEntities.AggregationType[] aggregationTypeTable;
  private SampleList samples;

  public beldaLor.Domain.OldEntities.AggregationType GetAggregationType(int index)
  {
    // Reads from the array field, not the AggregationTypes list, so an index outside that array
    // throws.
    return aggregationTypeTable[index];
  }

  public override IEnumerable<beldaLor.Domain.OldEntities.AggregationType> GetAggregationTypes()
  {
    return AggregationTypes;
  }

  public IList<Sample> Samples
  {
    get
    {
      return samples;
    }
  }

  public int? SelectedIndex
  {
    get
    {
      return selectedIndex;
    }
    private set
    {
      selectedIndex = value;
    }
  }
}
