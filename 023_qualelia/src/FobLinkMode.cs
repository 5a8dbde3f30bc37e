/*
 * Serializable argument records for setting device link modes. The first can carry an optional
 * nested block of frame and per-device slot settings, and the last two hold only an id with swap
 * or offset modes.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class SetFobLinkModeArgs
  {
    public int Id;
    public int ProcessorMode;
    public int FastMode;
    public int PaduNr;
    public int InterruptMode;
    public int MessageTime;
    public float[] Gains;
    public float[] Filters;
    public int OutputMode;
    public int OutputProtocol;
    public int InputProtocol;
    public bool AsyncMode;
    public FobFlexSettings Flex;

    /// <summary>
    /// Both constructors allocate eight zero gains and eight zero filters and leave Flex null, so
    /// callers must create FobFlexSettings themselves before using it.
    /// </summary>
    public SetFobLinkModeArgs()
    {
      Gains = new float[8];
      Filters = new float[8];
      AsyncMode = false;
    }

    /// <summary>
    /// Gains and Filters are new eight-entry arrays for each instance, so two argument objects
    /// never share them.
    /// </summary>
    public SetFobLinkModeArgs(int id, int procMode, int fastMode, int paduNr, int intMode, int msgTime, 
      int outputMode, int outputProtocol, int inputProtocol)
    {
      this.Id = id;
      this.ProcessorMode = procMode;
      this.FastMode = fastMode;
      this.PaduNr = paduNr;
      this.InterruptMode = intMode;
      this.MessageTime = msgTime;
      this.Gains = new float[8];
      this.Filters = new float[8];
      this.OutputMode = outputMode;
      this.OutputProtocol = outputProtocol;
      this.InputProtocol = inputProtocol;
      this.AsyncMode = false;
    }
  }

  [Serializable]
  public class FobFlexSettings
  {
    public int FrameTime;
    public int BoardClock;
    public bool UseShortSlowChannel;
    public FlexMirrorMode MirrorMode;
    public int[] ClassTime;
    public FobFlexDeviceSettings[] Devices;

    /// <summary>
    /// ClassTime gets two zero entries and Devices gets sixteen null slots, which callers must fill
    /// with FobFlexDeviceSettings objects before reading them.
    /// </summary>
    public FobFlexSettings()
    {
      ClassTime = new int[2];
      Devices = new FobFlexDeviceSettings[16];
      MirrorMode = FlexMirrorMode.Disabled;
    }
  }

  [Serializable]
  public class FobFlexDeviceSettings
  {
    public int Class;
    public int SlotSize;
    public int ReceiveOffset;
    public int ReceiveSize;
  }

  [Serializable]
  public class SetRMModeArgs
  {
    public int Id;
    public int SwapMode;
    public int OffsetMode;
    public SetRMModeArgs(int id, int swapMode, int offsetMode)
    {
      Id = id;
      SwapMode = swapMode;
      OffsetMode = offsetMode;
    }
  }

  [Serializable]
  public class SetScramnetModeArgs
  {
    public int Id;
    public int SwapMode;
    public SetScramnetModeArgs(int id, int swapMode)
    {
      Id = id; SwapMode = swapMode;
    }
  }
}
