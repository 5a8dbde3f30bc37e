/*
 * A value sink that rejects every value and ignores every emit, but counts each call to either
 * Record overload.
 */
#nullable disable
public class DiscardSink : ValueSink
{
  private int count;

  public override void Emit(double first, double middle, double last)
  {
  }

  public DiscardSink()
    : base()
  {
  }

  public override void Emit(double value)
  {
  }

  /// <summary>
  /// Returns that Record call count as a double, not any recorded value.
  /// </summary>
  public override double Current2
  {
    get
    {
      return count;
    }
  }

  public override void Record(double value)
  {
    count++;
  }

  public override void Record(double first, double middle, double last)
  {
    count++;
  }

  public override bool Accepts(int index, double value)
  {
    return false;
  }
}
