using qualelia.IoConfiguration;

namespace qualelia
{
  /// <summary>
  /// Passed to ShowProfinetValidateDialog so the dialog can read progress with GetInfo and end the
  /// session through Close with a ContinueModeEnum.
  /// </summary>
  public interface IProfinetInfoProvider
  {
    /// <summary>
    /// Retrieve progress info from module that is being configured via IP.
    /// </summary>
    CProfinetInfo GetInfo();

    /// <summary>
    /// Close connection to config manager.
    /// </summary>
    /// <param name="continueMode">Description.</param>
    void Close(ContinueModeEnum continueMode);

  }  // interface IProfinetInfoProvider

  /// <summary>
  /// qualeliaDiagnosticsCenter interface for IOServer
  /// </summary>
  public interface IProfinetValidateCallback
  {
    /// <summary>
    /// Shows a modeless dialog that allows diagnosing of Profinet config progress
    /// </summary>
    /// <param name="infoProvider">
    /// Provider of info to the Profinet progress dialog. 
    /// </param>
    void ShowProfinetValidateDialog(IProfinetInfoProvider infoProvider);
  }  // interface IProfinetValidateCallback
}  // namespace qualelia
