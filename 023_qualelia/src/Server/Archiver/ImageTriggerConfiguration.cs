/*
 * A start trigger: the signal to watch, a trigger type and a threshold level, with defaults, a
 * copy constructor and a field-by-field comparison.
 */
using System;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
  [Serializable]
  public class ImageTriggerConfiguration
  {
    protected SignalId triggerSignal;
    public SignalId TriggerSignal
    {
      get { return triggerSignal; }
      set { triggerSignal = value; }
    }

    protected TriggerType type;
    public TriggerType Type
    {
      get { return type; }
      set { type = value; }
    }

    protected double level;
    public double Level
    {
      get { return level; }
      set { level = value; }
    }

    #region Serialization

    /// <summary>
    /// Defaults to signal (0, 0), a rising edge and level 0.
    /// </summary>
    public ImageTriggerConfiguration()
    {
      triggerSignal = new SignalId(0, 0, true);
      type = TriggerType.RisingEdge;

      level = 0.0;
    }

    public ImageTriggerConfiguration(ImageTriggerConfiguration src)
    {
      this.triggerSignal = src.TriggerSignal;
      this.type = src.Type;
      this.level = src.Level;
    }

    #endregion

    /// <summary>
    /// Level uses exact double equality, so two levels that differ only by rounding count as
    /// different.
    /// </summary>
    public bool IsSame(ImageTriggerConfiguration config)
    {
      if (TriggerSignal != config.TriggerSignal)
      {
        return false;
      }

      if (Type != config.Type)
      {
        return false;
      }

      if (Level != config.Level)
      {
        return false;
      }

      return true;
    }
  }
}
