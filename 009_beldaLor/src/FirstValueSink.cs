/*
 * A value sink that accepts every value and keeps one double, overwritten by each Record or Emit;
 * for a triple it keeps the first element, so (1, 2, 3) leaves Current2 at 1.
 */
#nullable disable
public class FirstValueSink : ValueSink
{
  private double value;

  public override void Emit(double value)
  {
    Record(value);
  }

  public override bool Accepts(int index, double value)
  {
    return true;
  }

  public override void Emit(double first, double middle, double last)
  {
    Record(first);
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
    Record(first);
  }

  public override void Record(double value)
  {
    this.value = value;
  }
}
