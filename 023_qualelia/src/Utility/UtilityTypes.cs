using System;

namespace qualelia.Utility
{
  /// <summary>
  /// Reports the progress of an FTP transfer.
  /// </summary>
  public delegate void FtpProgressHandler(double percentage);

  /// <summary>
  /// Called when a service was discovered on the network.
  /// </summary>
  public interface IServiceDiscovered
  {
    void ServiceDiscovered(ServiceLocator.HostResponse host);
  }

  [Flags]
  public enum RegChangeNotifyFilter
  {
    Key = 0x00000001,
    Attribute = 0x00000002,
    Value = 0x00000004,
    Security = 0x00000008
  }

  [Flags]
  public enum ShareType
  {
    /// <summary>
    /// The values 0 to 3 are exclusive type codes, not bits. Special is the high bit combined with
    /// one of them, so test it with &amp; and compare the rest after masking it off.
    /// </summary>
    Disk = 0,
    Printer = 1,
    Device = 2,
    IPC = 3,
    Special = int.MinValue
  }
}  // namespace qualelia.Utility
