/*
 * A value sink that accepts every value and keeps one double, overwritten by each Record or Emit;
 * for a triple it keeps the middle element.
 */
#nullable disable
public class MiddleValueSink : ValueSink
{
  private double value;

  public override void Emit(double value)
  {
    Record(value);
  }

  public override void Record(double first, double middle, double last)
  {
    Record(middle);
  }

  /// <summary>
  /// Goes through Emit(double) and then Record, so (1, 2, 3) leaves Current2 at 2.
  /// </summary>
  public override void Emit(double first, double middle, double last)
  {
    Emit(middle);
  }

  public override double Current2
  {
    get
    {
      return this.value;
    }
  }

  public override bool Accepts(int index, double value)
  {
    return true;
  }

  public override void Record(double value)
  {
    this.value = value;
  }
}
