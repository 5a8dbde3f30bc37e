#nullable disable
/// <summary>
/// Keeps the last of the three values.
/// </summary>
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

  public override void Emit(double first, double middle, double last)
  {
    Emit(last);
  }
}
