/*
 * A series of SpanPoint items with time and value arrays, a length, a capacity, sorted and closed
 * flags, a parent timeline and a list of segments. Each state property is public to read but set
 * only inside this class. The nested Options class groups count, scale, offset, index and enabled,
 * reversed and locked flags.
 */
#nullable disable
using System;
using System.Collections.Generic;

public class Timeline : SeriesBase<SpanPoint>
{
  private ChartContext context;
  private int length;
  private bool isSorted;
  private int capacity;
  private bool isClosed;
  private IReadOnlyList<Segment> segments;
  private Timeline parent;

  public int Capacity
  {
    get
    {
      return capacity;
    }
    private set
    {
      capacity = value;
    }
  }

  /// <summary>
  /// Times and Values are get-only, so their array references can be assigned only in a
  /// constructor, while callers can still write their elements.
  /// </summary>
  public double[] Times { get; }

  public double[] Values { get; }

  public int Length
  {
    get
    {
      return length;
    }
    private set
    {
      length = value;
    }
  }

  public bool IsSorted
  {
    get
    {
      return isSorted;
    }
    private set
    {
      isSorted = value;
    }
  }

  public Timeline Parent
  {
    get
    {
      return parent;
    }
    private set
    {
      parent = value;
    }
  }

  public IReadOnlyList<Segment> Segments
  {
    get
    {
      return segments;
    }
    private set
    {
      segments = value;
    }
  }

  public Timeline()
  {
  }

  public bool IsClosed
  {
    get
    {
      return this.isClosed;
    }
    private set
    {
      this.isClosed = value;
    }
  }

  public class Options
  {
    private readonly Timeline owner;

    public int Count { get; set; }

    public double Scale { get; set; }

    public double Offset { get; set; }

    public int Index { get; set; }

    public bool IsEnabled { get; set; }

    public bool IsReversed { get; set; }

    public bool IsLocked { get; set; }
  }
}
