/*
 * Contract for sinks that record single values or first, middle and last triples, accept or reject
 * values by index, and expose a current value.
 */
#nullable disable
public abstract class ValueSink
{
  public abstract void Record(double value);

  public abstract void Emit(double first, double middle, double last);

  public abstract void Record(double first, double middle, double last);

  public abstract bool Accepts(int index, double value);

  public abstract void Emit(double value);

  public abstract double Current2 { get; }

  protected ValueSink()
  {
  }
}
