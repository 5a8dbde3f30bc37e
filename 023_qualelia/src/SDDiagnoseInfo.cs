/*
 * Serializable diagnostic records: request and acknowledge counts per channel, a configuration
 * error code with a list of cycle and bus life counters, a channel list with header fields, and
 * per-channel timing results. Nested classes keep each record's item type inside its owner.
 */
using System;
using System.Collections.Generic;

namespace qualelia
{
  [Serializable]
  public class SDReqChannelDiagInfo
  {
    /// <summary>
    /// Bit and float counts for the request side and the acknowledge side of one channel.
    /// </summary>
    public int ReqBits;
    public int ReqFloats;
    public int AckBits;
    public int AckFloats;
  }
  
  [Serializable]
  public class SDConfigDiag
  {
    public ushort ConfigError;

    [Serializable]
    public class SDConfigBg
    {
      public string BgtName;
      public string BgName;
      public ushort LifeCounter;

      public SDConfigBg(string bgtName, string bgName, ushort lifeCounter)
      {
        BgtName = bgtName;
        BgName = bgName;
        LifeCounter = lifeCounter;
      }
    }

    public List<SDConfigBg> Bgs;
    
    /// <summary>
    /// The Bgs list starts empty, so callers can add entries after construction without a null
    /// check.
    /// </summary>
    public SDConfigDiag(ushort error)
    {
      ConfigError = error;
      Bgs = new List<SDConfigBg>();
    }
  }

  [Serializable]
  public class SDDiagChannelList
  {
    [Serializable]
    public class SDDiagChannel
    {
      /// <summary>
      /// Each property only reads and writes its backing field, with no checks or conversion.
      /// </summary>
      private string channelName;
      public string ChannelName
      {
        get
        {
          return channelName;
        }
        set
        {
          channelName = value;
        }
      }

      private string bgtName;
      public string BgtName
      {
        get
        {
          return bgtName;
        }
        set
        {
          bgtName = value;
        }
      }

      private string pNName;
      public string PNName
      {
        get
        {
          return pNName;
        }
        set
        {
          pNName = value;
        }
      }

      private ushort length;
      public ushort Length
      {
        get
        {
          return length;
        }
        set
        {
          length = value;
        }
      }

      private string mode;
      public string Mode
      {
        get
        {
          return mode;
        }
        set
        {
          mode = value;
        }
      }

      private string status;
      public string Status
      {
        get
        {
          return status;
        }
        set
        {
          status = value;
        }
      }
    }

    public string BgtName;
    public string BgName;
    public string SoftwareVersion;
    public int CycleTime;
    public int ErrorCode;
    public List<SDDiagChannel> Channels;
   
    /// <summary>
    /// Strings start empty, Channels starts as an empty list and the numbers start at zero, so a
    /// new instance can be read without null checks.
    /// </summary>
    public SDDiagChannelList()
    {
      BgtName = "";
      BgName = "";
      SoftwareVersion = "";
      CycleTime = 0;
      ErrorCode = 0;
      Channels = new List<SDDiagChannel>();
    }
  }

  [Serializable]
  public class SDTimingDiag
  {
    [Serializable]
    public class SDChannelTiming
    {
      public string PNName;
      public bool Valid;
      public int ValidData;
      public int ValidDataCounter;
    }

    public int Timebase;
    public int SamplingEff;
    public SDChannelTiming[] Channels;

    /// <summary>
    /// Channels holds fifty null slots that readers must fill or null-check before use; the array
    /// does not grow.
    /// </summary>
    public SDTimingDiag()
    {
      Channels = new SDChannelTiming[50];
    }
  }
}
