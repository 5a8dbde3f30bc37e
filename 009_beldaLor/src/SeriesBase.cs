/*
 * Generic base for chart series whose points derive from ChartPoint; it also extends ImportJobBase
 * and implements IChartSeries. It holds offset, scale and visibility, set only by subclasses, plus
 * channel slots, a slot lookup and per-channel point lists. Subclasses supply the extent, the
 * aggregation types and how a channel's segment is built.
 */
#nullable disable
using System.Collections.Generic;

public abstract class SeriesBase<TPoint> : ImportJobBase, IChartSeries where TPoint : ChartPoint
{
  private double offset;
  private double scale;
  private bool isVisible;
  private List<ChannelData> slots;
  private readonly Dictionary<object, int> slotIndices;
  protected readonly List<ItemList<TPoint>> Entries;

  public double Scale
  {
    get
    {
      return scale;
    }
    protected set
    {
      scale = value;
    }
  }

  public bool IsVisible
  {
    get
    {
      return isVisible;
    }
    protected set
    {
      isVisible = value;
    }
  }

  public double Offset
  {
    get
    {
      return offset;
    }
    protected set
    {
      offset = value;
    }
  }

  protected IEnumerable<ChannelData> VisibleSlots { get; }

  public abstract Extent GetExtent();

  public abstract IEnumerable<beldaLor.Domain.OldEntities.AggregationType> GetAggregationTypes();

  protected abstract ItemList<TPoint> CreateSegment(ChannelInfo channel);
}
