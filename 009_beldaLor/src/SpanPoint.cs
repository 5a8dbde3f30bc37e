/*
 * A chart point with top and bottom positions that only this class can set, a width, and a chart
 * context reference.
 */
#nullable disable
public class SpanPoint : ChartPoint
{
  private readonly ChartContext context;
  private double top;
  private double bottom;
  private double left;
  private double right;

  public double Top
  {
    get
    {
      return top;
    }
    private set
    {
      top = value;
    }
  }

  public double Width { get; }

  public double Bottom
  {
    get
    {
      return bottom;
    }
    private set
    {
      bottom = value;
    }
  }
}
