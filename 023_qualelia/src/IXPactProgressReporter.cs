using System;

namespace qualelia
{
  /// <summary>
  /// This interface and IXPAdvValidateCallback both take IHPCiRequestInfoProvider, so one provider
  /// type serves the MMC and XPAdv dialogs.
  /// </summary>
  public interface IMmcValidateCallback
  {
    /// <summary>
    /// Shows the dialog with the progress of the MMC request.
    /// </summary>
    void ShowMmcValidateDialog(IHPCiRequestInfoProvider infoProvider);

    /// <summary>
    /// Called if a fatal error occured during the MMC request.
    /// </summary>
    /// <param name="msg"></param>
    void MmcFatalErrorOccured(string msg);
  }  // interface IMmcValidateCallback

  public interface IXPAdvValidateCallback
  {
    /// <summary>
    /// Should dialog be a standard modeless dialog or
    /// a fullscreen dialog that blocks everything else.
    /// </summary>
    void ShowXPAdvValidateDialog(IHPCiRequestInfoProvider infoProvider);

    /// <summary>
    /// Called if a fatal error occured deep in the heart of the calling function or
    /// during creating the MMC request info provider.
    /// </summary>
    /// <param name="msg"></param>
    void XPAdvFatalErrorOccured(string msg);
  }  // interface IXPAdvValidateCallback

  public interface IXPactProgressReporter
  {
    void ReportProgress(int percent, string msg);
    void ReportError(string errorMsg);
    /// <summary>
    /// The result arrives as a plain object and any failure as an Exception, so the receiver checks
    /// error before using project.
    /// </summary>
    void Completed(object project, Exception error);
  }  // interface IXPactProgressReporter
}  // namespace qualelia
