/*
 * A value sink that keeps one double, taking the last element of a triple, and ignores every emit.
 */
#nullable disable
public class StoreSink : ValueSink
{
  private double stored;

  public override void Record(double first, double middle, double last)
  {
    stored = last;
  }

  public override double Current2
  {
    get
    {
      return stored;
    }
  }

  /// <summary>
  /// Stores the value even though it rejects it, so a rejected value still shows in Current2.
  /// </summary>
  public override bool Accepts(int index, double value)
  {
    stored = value;
    return false;
  }

  public override void Record(double value)
  {
    stored = value;
  }

  public override void Emit(double value)
  {
  }

  public StoreSink()
    : base()
  {
  }

  public override void Emit(double first, double middle, double last)
  {
  }
}
