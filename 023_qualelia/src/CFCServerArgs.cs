using System;

namespace qualelia
{
  /// <summary>
  /// Arguments for creating an address book; which fields apply depends on the card type, as the
  /// field comments show.
  /// </summary>
  [Serializable]
  public class CFCCreateAddressbookArgs // send 'null' if operation is just a test
  {
    // progress reporter for the create addressbook operation.
    // null if this a simple test
    public IQualeliaCFCProgressReporter Progress;

    public int Id; // nr of the card. (cfc) id of the signalstore for FO or Transtac

    public string BgtName; // what BGT-cycle. null when FO and Transtac
    public string BgName;  // what bus. null when FO and Transtac
    public string PartnerName; //when FO. null otherwise


    public string SoftwareVersion; //null when FO

    public string ProcessorList;    // comma separated list of the processors

    public int Timeout;             // only when S7. 0 otherwise.

    public bool MacroFilter;      //SD/CFC only
    public object ExtraSettings;  // don't use (yet)
  }

  [Serializable]
  public class AddressbookArgs
  {
    public int Id;
    public object Settings; // when null -> default ( both Foundation and Transtac)
    /// <summary>
    /// Settings starts null, which selects the defaults.
    /// </summary>
    public AddressbookArgs(int id)
    {
      Id = id;
      Settings = null;
    }
  }

  [Serializable]
  public class S7AnaArgs
  {
    public int DeviceNr;
    public bool IsRedundant;
    public object Config;   //max resp. 1,2 for normal and r2 for redundant
    public IQualeliaCallback Callback;
    /// <summary>
    /// IsRedundant always starts false; callers set it afterwards.
    /// </summary>
    public S7AnaArgs(int deviceNr, object config, IQualeliaCallback cb)
    {
      DeviceNr = deviceNr; Config = config; Callback = cb;
      IsRedundant = false;
    }
  }

  [Serializable]
  public class M1ConnArgs
  {
    public object Config;   //no numbers
    public IQualeliaCallback Callback;
    public M1ConnArgs(object config, IQualeliaCallback cb)
    {
      Config = config;
      Callback = cb;
    }
  }

  [Serializable]
  public class GinaConfigArgs
  {
    public int DeviceType;
    public string IpAddress;
    public string[] FileNames;  //name of configfiles
    public string[] ConfigFiles;  //content of configfiles 
    /// <summary>
    /// FileNames and ConfigFiles start null; entries at the same index belong together.
    /// </summary>
    public GinaConfigArgs(int devType, string ipAddress)
    {
      DeviceType = devType;
      IpAddress = ipAddress;
    }
  }
}
