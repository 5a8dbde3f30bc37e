using qualelia.IoConfiguration;
using System.Management;
using qualelia.Utility;


namespace qualelia
{
  /// <summary>
  /// NotAvailable is the first member and is therefore the default value of an uninitialised field.
  /// </summary>
  public enum qualeliaCaptureCameraStatus
  {
    NotAvailable,
    Ok,
    NoVideo
  }

  /// <summary>
  /// Reports the progress of a firmware update.
  /// </summary>
  public interface IPaduSFWUpdateProgressReporter
  {
    void ReportProgress(int nrSteps, int currentStep, float percent, string msg);
    void Completed(string error);
  }

}  // namespace qualelia
