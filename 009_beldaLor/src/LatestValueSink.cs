/*
 * A value sink that accepts every value and keeps one double, overwritten by each Record or Emit;
 * for a triple it keeps the last element.
 */
#nullable disable
public class LatestValueSink : ValueSink
{
  private double value;

  public override bool Accepts(int index, double value)
  {
    return true;
  }

  public LatestValueSink()
    : base()
  {
  }

  public override double Current2
  {
    get
    {
      return this.value;
    }
  }

  public override void Record(double first, double middle, double last)
  {
    Record(last);
  }

  /// <summary>
  /// Goes through Emit(double) and then Record, so (4, 5, 6) leaves Current2 at 6.
  /// </summary>
  public override void Emit(double first, double middle, double last)
  {
    Emit(last);
  }

  public override void Emit(double value)
  {
    Record(value);
  }

  public override void Record(double value)
  {
    this.value = value;
  }
}
