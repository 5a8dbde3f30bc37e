/*
 * Abstract axis that adds numeric scale settings on top of AxisBase: origin, step, precision,
 * minimum and maximum. Each is readable by anyone but set only by subclasses, and the setters
 * store values as given, with no check that minimum is below maximum or that step is nonzero.
 */
#nullable disable
public abstract class NumericAxis : AxisBase
{
  private double origin;
  private double step;
  private int precision;
  private double minimum;
  private double maximum;

  public double Minimum
  {
    get
    {
      return minimum;
    }
    protected set
    {
      minimum = value;
    }
  }

  public double Maximum
  {
    get
    {
      return maximum;
    }
    protected set
    {
      maximum = value;
    }
  }

  public double Step
  {
    get
    {
      return step;
    }
    protected set
    {
      step = value;
    }
  }

  protected NumericAxis()
    : base()
  {
  }

  public int Precision
  {
    get
    {
      return precision;
    }
    protected set
    {
      precision = value;
    }
  }

  public double Origin
  {
    get
    {
      return origin;
    }
    protected set
    {
      origin = value;
    }
  }
}
