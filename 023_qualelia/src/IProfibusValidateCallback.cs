using qualelia.IoConfiguration;

namespace qualelia
{
  /// <summary>
  /// RemoteObject that will passed from the qualeliaHd to the MMC.
  /// Through this object, the MMC dialog can retrieve Profibus info.
  /// </summary>
  public interface IProfibusInfoProvider
  {
    ProfibusInfo GetInfo();
  }

  /// <summary>
  /// qualeliaDiagnosticsCenter interface for IOServer
  /// </summary>
  public interface IProfibusValidateCallback
  {
    /// <summary>
    /// Returns the continue mode directly, unlike the Profinet and SDC variants, which pass it to
    /// Close.
    /// </summary>
    ContinueModeEnum ShowProfibusValidateDialog(IProfibusInfoProvider infoProvider);
  }
}
