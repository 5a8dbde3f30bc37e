/*
 * A plain record of an index with start and end positions.
 */
#nullable disable
public class Sample
{
  public int Index;
  public double Start;
  public double End;

  public Sample()
    : base()
  {
  }
}
