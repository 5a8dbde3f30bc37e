/*
 * A chart point with a value sink, weight, index and average.
 */
#nullable disable
public class ValuePoint : ChartPoint
{
  public ValueSink Sink;

  public double Weight { get; }

  public int Index { get; }

  public double Average { get; }
}
