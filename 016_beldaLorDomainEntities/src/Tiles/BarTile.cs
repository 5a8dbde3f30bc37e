/*
 * Tile whose constructor overrides the base size to 1200 by 120 and sets Avg aggregation with
 * Automatic time grouping, but Sum for the view aggregation. SortMode, CategoryLimit and the
 * display flags keep their default values.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class BarTile : Tile
{
    public BarTile() : this(Guid.Empty, string.Empty)
    {
    }

    public BarTile(Guid id, string name) : base(id, TileDiscriminator.BarTile, name)
    {
        W = 1200;
        H = 120;
        AggregationType = AggregationType.Avg;
        TimeGrouping = TimeGrouping.Automatic;
        ViewTimeGrouping = TimeGrouping.Automatic;
        ViewAggregationType = AggregationType.Sum;
    }

    public AggregationType AggregationType { get; set; }

    public TimeGrouping TimeGrouping { get; set; }

    public TimeGrouping ViewTimeGrouping { get; set; }

    public AggregationType ViewAggregationType { get; set; }

    public SortMode SortMode { get; set; }

    public bool PercentageMode { get; set; }

    public bool StackedMode { get; set; }

    public int CategoryLimit { get; set; }

    public bool ShowOthersCategory { get; set; }

    public bool DisplayDifference { get; set; }
}
