using qualelia.IoConfiguration;

namespace qualelia
{
  /// <summary>
  /// Interface for object that provides access to Simadyn and TCO commands.
  /// </summary>
  public interface ITechnostringDiagnoseProvider
  {
    /// <summary>
    /// Create a diagnostic technostring interface.
    /// </summary>
    /// <param name="itfConfig">The diagnose technostring interface configuration.</param>
    /// <returns>Id of the created interface</returns>
    int CreateDiagTechnostring(CTechnostringInterfaceConfig itfConfig);

    /// <summary>
    /// Delete a diagnostic technostring interface
    /// </summary>
    /// <param name="id">Id of the interface</param>
    void DeleteDiagTechnostring(int id);

    /// <summary>
    /// Kick the watch dog.
    /// </summary>
    void KickWatchdog();
  }
}
