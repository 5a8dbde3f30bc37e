/*
 * A list of SpanPoint items bound to an axis and a channel through the ItemList base, also
 * carrying a level, labels, a scope of doubles and a fill flag.
 */
#nullable disable
using System.Collections.Generic;

public class Segment : ItemList<SpanPoint>
{
  private int level;
  private List<string> labels;
  private List<double> scope;
  private bool isFilled;

  public Segment(AxisBase axis, ChannelInfo channel)
    : base(axis, channel)
  {
  }

  /// <summary>
  /// Returns the private list itself as read-only, so a null list gives null.
  /// </summary>
  public IReadOnlyList<string> Labels
  {
    get
    {
      return labels;
    }
  }

  public IReadOnlyList<double> Scope
  {
    get
    {
      return scope;
    }
  }

  public int Level
  {
    get
    {
      return this.level;
    }
    protected set
    {
      this.level = value;
    }
  }

  public int Priority2 { get; }
}
