/*
 * A value sink that accepts every value and keeps one double, overwritten by each Record or Emit;
 * for a triple it keeps the last element.
 */
#nullable disable
public class LastValueSink : ValueSink
{
  private double value;
  private int count;

  public override void Record(double first, double middle, double last)
  {
    Record(last);
  }

  public LastValueSink()
    : base()
  {
  }

  /// <summary>
  /// Goes through Emit(double) and then Record, so emitting (1, 2, 3) leaves Current2 at 3.
  /// </summary>
  public override void Emit(double first, double middle, double last)
  {
    Emit(last);
  }

  public override void Record(double value)
  {
    this.value = value;
  }

  public override void Emit(double value)
  {
    Record(value);
  }

  public override bool Accepts(int index, double value)
  {
    return true;
  }

  public override double Current2
  {
    get
    {
      return this.value;
    }
  }
}
