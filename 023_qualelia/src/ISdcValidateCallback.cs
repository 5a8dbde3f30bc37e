using qualelia.IoConfiguration;

namespace qualelia
{
  /// <summary>
  /// Same pattern as IProfinetInfoProvider: the dialog reads progress with GetInfo and ends the
  /// request through Close with a ContinueModeEnum.
  /// </summary>
  public interface ISDCRequestInfoProvider
  {
    /// <summary>
    /// Retrieve the SDC request info.
    /// </summary>
    CSDCRequestInfo GetInfo();

    /// <summary>
    /// Close the request.
    /// </summary>
    void Close(ContinueModeEnum continueMode);
  }  // interface ISDCRequestInfoProvider

  /// <summary>
  /// bTdc selects between the modeless dialog and the full-screen dialog that blocks everything
  /// else.
  /// </summary>
  public interface ISDCValidateCallback
  {
    /// <summary>
    /// Should dialog be a standard modeless dialog or
    /// a fullscreen dialog that blocks everything else.
    /// </summary>
    void ShowSDCValidateDialog(bool bTdc, ISDCRequestInfoProvider infoProvider);

    /// <summary>
    /// Called if a fatal error occured deep in the heart of the calling function or
    /// during creating the SDC request info provider.
    /// </summary>
    /// <param name="msg"></param>
    void FatalSDCErrorOccured(string msg);
  }  // interface ISDCValidateCallback
}  // namespace qualelia
