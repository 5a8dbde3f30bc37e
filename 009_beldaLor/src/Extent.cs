/*
 * Holds a low bound, a high bound and a count as plain fields.
 */
#nullable disable
public class Extent
{
  public double Low;
  public double High;
  public int Count;

  public Extent()
    : base()
  {
  }
}
