using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace qualelia
{
  // NOTE!!! the size of these structs (8bit-floats,'R' ,'I', 'b', 'D', 'N') are checked in hybrid signalstore at compile time
  // these sizes are relevant to the values of databuffer (sizeof(T) used) as well as the i/o

  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)] // L is not serializable
  public struct BoolData
  {
    //first 2 bits are status invalid/true/false
    //next 14 bits are count (run length)
    public ushort data;
    /// <summary>
    /// Takes the raw 16-bit pattern, so a negative short keeps its bits.
    /// </summary>
    public BoolData(short d)
    {
      data = (ushort)d;
    }

    /// <summary>
    /// Count uses the low 14 bits, so 0..16383; the top two bits hold the valid and true flags.
    /// </summary>
    private const ushort COUNTMASK = 16383;
    private const ushort DATAMASK_BOOL = 3 << 14;
    private const ushort DATABIT_VALID = 1 << 14;
    private const ushort DATABIT_TRUE = 2 << 14;

    public int Count
    {
      get { return (int)(data & COUNTMASK); }
      set
      {
        //limt to 14 bits;
        data = (ushort)((data & DATAMASK_BOOL) | ((ushort)(value & COUNTMASK)));
      }
    }

    public float Value
    {
      // Gives NaN when the valid bit is clear, otherwise 1 or 0 depending on the true bit.
      get
      {
        if ((data & DATABIT_VALID) != 0)
        {
          if ((data & DATABIT_TRUE) != 0)
            return 1.0f;
          return 0.0f;
        }
        return float.NaN;
      }
      set
      {
        const ushort _DATAMASK_BOOL = DATAMASK_BOOL;
        const ushort _COUNTMASK = COUNTMASK;
        const ushort _DATABIT_VALID = DATABIT_VALID;
        // NaN or infinity clears both flags but keeps the count.
        if (Utility.SingleEx.IsNaNOrInfinity(value))
        {
          data = (ushort)(data & _COUNTMASK); //valid = 0
          return;
        }

        // Exactly 0 sets valid only; any other finite value, including negatives, sets valid and
        // true.
        data = (value == 0f) ?
            (ushort)((data & _COUNTMASK) | _DATABIT_VALID) : (ushort)((data & _COUNTMASK) | _DATAMASK_BOOL);
      }
    }


    /// <summary>
    /// Returns invalid data with Count = 0.
    /// </summary>
    public static BoolData InvalidData
    {
      // All bits zero means invalid with count 0.
      get { return new BoolData(0); }
    }
  }

  /// <summary>
  /// Packed to 3 bytes: a 1-byte count, then the value.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)] // L is not serializable
  public struct Int16Data
  {
    //first 1 byte is count (run length)
    //next 2 byte is i value


#pragma warning disable 0649
    public byte Count;  //used instead of "data" struct
    public short Value;

    public Int16Data(byte count, short val)
    {
      Count = count;
      Value = val;
    }
    #pragma warning restore 0649

    /// <summary>
    /// Returns invalid data with Count = 255.
    /// </summary>
    public static Int16Data InvalidData
    {
      // Invalid is marked by a count of 255, not by the value.
      get { return new Int16Data(255, 0); }
    }
  }

  /// <summary>
  /// Packed to 5 bytes: a 1-byte count, then a float.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)] // L is not serializable
  public struct RealData
  {


    //first 1 byte is count (run length)
    //next 4 byte is r value

    public byte Count;  //used instead of "data" struct
    public float Value;

    public RealData(byte count, float val)
    {
      Count = count;
      Value = val;
    }

    /// <summary>
    /// Returns invalid data with Count = 255.
    /// </summary>
    public static RealData InvalidData
    {
      get { return new RealData(255, float.NaN); }
    }

    /// <summary>
    /// Lays out the same 5 bytes as the packed struct; the float bytes are in machine byte order
    /// from BitConverter.
    /// </summary>
    public byte[] GetBytes()
    {
      byte[] b = new byte[5];
      b[0] = Count;
      byte[] v = BitConverter.GetBytes(Value);
      for (int i = 0; i < v.Length && (i + 1) < b.Length; i++)
        b[i + 1] = v[i];
      return b;
    }
  }

  /// <summary>
  /// Packed to 9 bytes: a 1-byte count, then a long.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)] // L is not serializable
  public struct Int64Data
  {
    //first 1 byte is count (run length)
    //next 8 byte is i value

    public byte Count;  //used instead of "data" struct
    public long Value;

    public Int64Data(byte count, long val)
    {
      Count = count;
      Value = val;
    }

    /// <summary>
    /// Returns invalid data with count = 255.
    /// </summary>
    public static Int64Data InvalidData
    {
      get { return new Int64Data(255, long.MinValue); }
    }

    /// <summary>
    /// Count byte, then 8 value bytes in machine byte order.
    /// </summary>
    public byte[] GetBytes()
    {
      byte[] b = new byte[9];
      b[0] = Count;
      byte[] v = BitConverter.GetBytes(Value);
      for (int i = 0; i < v.Length && (i + 1) < b.Length; i++)
        b[i + 1] = v[i];
      return b;
    }
  }


  [Serializable]
  public class SignalRequest  // make sure the client can not confuse signalids of different modules
  {
    public SignalId signalId;
    public bool valid;

    /// <summary>
    /// valid stays false until it is set.
    /// </summary>
    public SignalRequest(SignalId id)
    {
      signalId = id;
    }
  }

  [Serializable]
  public class IoDataMessage
  {
    public int requestId;
    public Array[] data;
    public TimeRange timeRange;
  }


  [Serializable]
  public class InspectraDataRequest
  {
    public bool valid;
    public long updateTimebase;
    public int moduleId;

    public InspectraDataRequest(int moduleId)
    {
      this.moduleId = moduleId;
    }
  }

  [Serializable]
  public class InspectraDataSubMessage
  {
    public long x;
    public object inspectraCalculationResult;
    public int moduleId;
  }

  [Serializable]
  public class InspectraDataMessage
  {
    public List<InspectraDataSubMessage> messages;
  }
}
