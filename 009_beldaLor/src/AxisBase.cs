/*
 * Base for axes that are themselves lists of Sample items; subclasses map channel data and an
 * index to start, end and width, and create chart points.
 */
#nullable disable
using System.Collections.Generic;

public abstract class AxisBase : List<Sample>
{
  public abstract int ResolveStart(ChannelData data, int index);

  public abstract int ResolveEnd(ChannelData data, int index);

  public abstract int ResolveWidth(ChannelData data, int index);

  public abstract ChartPoint CreatePoint(int index, ChannelInfo channel);

  public virtual int Margin
  {
    get
    {
      return 0;
    }
  }

  protected AxisBase()
    : base()
  {
  }
}
