using System;
using qualelia.IoConfiguration;
using qualelia.Server;

namespace qualelia
{
  /// <summary>
  /// Interface that reports validation results.
  /// </summary>
  public interface IValidateCallback
  {
    /// <summary>
    /// Report validation results.
    /// </summary>
    /// <param name="messages">Validation results</param>
    void Report(ValidationMessage[] messages);
  }


  /// <summary>
  /// Interface for IO manager that provides functions to retrieve and set Io configuration settings.
  /// </summary>
  public interface IIoManager
  {
    /// <summary>
    /// Gets the configuration of the io manager.
    /// </summary>
    CIoConfig IoConfiguration
    {
      // This property is read-only. A new configuration is applied through SetNewIOConfiguration,
      // or in compressed form through IIoManagerCompressedXml.
      get;
    }

    /// <summary>
    /// Get the configuration of the DIOserver (DIO + MMC modules).
    /// </summary>
    /// <returns>Configuration of the DIOserver</returns>
    IAcqIoConfig GetAcqIoConfig();

    /// <summary>
    /// Set the new Io configuration.
    /// </summary>
    /// <param name="config">The configuration to use.</param>
    /// <param name="callback">Callback that is called to report validation results.</param>
    /// <returns>True if the configuration is accepted.</returns>
    bool SetNewIOConfiguration(ref IAcqIoConfig newConfig, IValidateCallback callback);

    /// <summary>
    /// Check if a new Io configuration is valid.
    /// </summary>
    /// <param name="config">The configuration to validate.</param>
    /// <returns>True if the configuration is valid.</returns>
    bool ValidateIOConfiguration(ref IAcqIoConfig newConfig, bool bLoading, IValidateCallback callback);

    /// <summary>
    /// Try to detect and create a new Io configuration. The current configuration will be modified.
    /// </summary>
    /// <returns>The detected IO configuration</returns>
    IAcqIoConfig AutoDetectIOConfiguration();

    /// <summary>
    /// Try to detect and create a new Io configuration of a certain DIOserver
    /// The current configuration will be modified.
    /// </summary>
    /// <param name="config">The IO configuration to modify.</param>
    /// <param name="itfId">identification of the DIOserver</param>
    void AutoDetectOnInterface(ref IAcqIoConfig config, int itfId);

    /// <summary>
    /// Create an io data provider instance
    /// </summary>
    /// <returns>ActivationInstance for the io data provider</returns>
    IIoDataProvider CreateIoDataProvider(System.TimeSpan updateTime);
    /// <summary>
    /// Counterpart of CreateIoDataProvider. It takes no argument, so the caller does not name which
    /// provider to release.
    /// </summary>
    void DeleteIoDataProvider();

    /// <summary>
    /// Create a diagnose manager instance
    /// </summary>
    /// <returns>ActivationInstance for the diagnose manager</returns>
    IDiagnoseProvider CreateDiagnoseProvider();
    /// <summary>
    /// Counterpart of CreateDiagnoseProvider, called once that provider is no longer used.
    /// </summary>
    void DeleteDiagnoseProvider();

    /// <summary>
    /// Create an Inspectra data manager instance
    /// </summary>
    /// <returns>ActivationInstance for the Inspectra manager object</returns>
    IInspectraDataProvider CreateInspectraDataProvider();
    /// <summary>
    /// Counterpart of CreateInspectraDataProvider.
    /// </summary>
    void DeleteInspectraDataProvider();

    /// <summary>
    /// Creates the provider whose GetInspectraCalculationInformation returns a plain object per
    /// module number. Release it with the matching Delete call.
    /// </summary>
    IInspectraCalculationInformationProvider CreateInspectraCalculationInformationProvider();
    void DeleteInspectraCalculationInformationProvider();

    /// <summary>
    /// Create an PQU data manager instance
    /// </summary>
    /// <returns>ActivationInstance for the PQU manager object</returns>
    IPQUInformationProvider CreatePQUInformationProvider();
    /// <summary>
    /// Counterpart of CreatePQUInformationProvider.
    /// </summary>
    void DeletePQUInformationProvider();

    /// <summary>
    /// Create an OPC diagnose provider instance
    /// </summary>
    /// <returns>ActivationInstance for the OPC diagnose provider</returns>
    IOPCDiagnoseProvider CreateOPCDiagnoseProvider();
    /// <summary>
    /// Counterpart of CreateOPCDiagnoseProvider. Proxies obtained through the provider have their
    /// own IOPCServerProxy.Disconnect.
    /// </summary>
    void DeleteOPCDiagnoseProvider();

    /// <summary>
    /// Get the technostring configuration.
    /// </summary>
    CGlobalTechnostringConfig TechnostringConfiguration
    {
      // This property is read-only. The connection state of each interface is queried with
      // GetTechnostringStatus using the interface Id.
      get;
    }

    /// <summary>
    /// Get the status (connection state) of a technostring interface.
    /// </summary>
    /// <param name="id">
    /// Interface ID. <see cref="CTechnostringInterfaceConfig.Id"/>
    /// </param>
    /// <returns>Status</returns>
    CTechnostringStatus GetTechnostringStatus(int id);

    /// <summary>
    /// Create an technostring diagnose provider instance
    /// </summary>
    /// <returns>ActivationInstance for the technostring diagnose provider</returns>
    ITechnostringDiagnoseProvider CreateTechnostringDiagnoseProvider();
    /// <summary>
    /// Counterpart of CreateTechnostringDiagnoseProvider.
    /// </summary>
    void DeleteTechnostringDiagnoseProvider();

    /// <summary>
    /// Register for events
    /// </summary>
    /// <param name="iUnknown">Instance that handles the events</param>
    /// <param name="mask">bit mask that indicates which events.</param>
    void Advise(IIoManagerEventHandler eventHandler, IoManagerEventFlag flag);

    /// <summary>
    /// Unregister for events
    /// </summary>
    /// <param name="iUnknown">Instance that was handling the events</param>
    /// <param name="mask">bit mask that indicates which events to stop.</param>
    void Unadvise(IIoManagerEventHandler eventHandler, IoManagerEventFlag flag);
  }

  /// <summary>
  /// Generic form of the Create and Delete pairs above. The provider is chosen by its System.Type
  /// and returned as object, so the caller casts it.
  /// </summary>
  public interface IIoManager2 : IIoManager
  {
    /// <summary>
    /// Create a provider instance of the given type
    /// </summary>
    /// <returns>ActivationInstance for the provider</returns>
    object CreateProvider(System.Type providerType);
    /// <summary>
    /// Deletes by type, so pass the same Type that was given to CreateProvider.
    /// </summary>
    void DeleteProvider(System.Type providerType);
  }

  /// <summary>
  /// Does not derive from IIoManager. It carries the same configuration calls but exchanges the
  /// configuration as CompressedXml instead of IAcqIoConfig, and it adds StartEditing and
  /// StopEditing.
  /// </summary>
  public interface IIoManagerCompressedXml
  {
    /// <summary>
    /// Get the configuration of the DIOserver (DIO + MMC modules).
    /// </summary>
    /// <returns>Compressed XML document with configuration of the DIOserver</returns>
    CompressedXml GetIoConfigXmlCompressed();

    /// <summary>
    /// Set the new Io configuration.
    /// </summary>
    /// <param name="newConfig">The compressed XML document with the configuration to use.</param>
    /// <param name="callback">Callback that is called to report validation results.</param>
    /// <returns>True if the configuration is accepted.</returns>
    bool SetNewIOConfigurationCompressed(ref CompressedXml newConfig, IValidateCallback callback);

    /// <summary>
    /// Check if a new Io configuration is valid.
    /// </summary>
    /// <param name="newConfig">The configuration to validate.</param>
    /// <param name="bLoading">True if the configuration is part of a dat-file being loaded</param>
    /// <param name="callback">Callback that is called to report validation results.</param>
    /// <returns>True if the configuration is valid, false otherwise</returns>
    bool ValidateIOConfigurationCompressed(ref CompressedXml newConfig, bool bLoading, IValidateCallback callback);

    /// <summary>
    /// Try to detect and create a new Io configuration. The current configuration will be modified.
    /// </summary>
    CompressedXml AutoDetectIOConfigurationXmlCompressed(bool bEmpty);

    /// <summary>
    /// Try to detect and create a new Io configuration of a certain DIOserver
    /// The current configuration will be modified.
    /// </summary>
    /// <param name="config">The IO configuration to modify.</param>
    /// <param name="itfId">identification of the DIOserver</param>
    void AutoDetectOnInterfaceCompressed(ref CompressedXml config, int itfId);

    /// <summary>
    /// Start editing the IO configuration.
    /// Must be called before changing hardware config on Server.
    /// </summary>
    bool StartEditing(out string errorMsg);

    /// <summary>
    /// Stop editing the IO configuration. Also performs a commit.
    /// </summary>
    void StopEditing();
  }


  /// <summary>
  /// Flags that represent the different events that can happen in the IO manager.
  /// </summary>
  [Flags]
  public enum IoManagerEventFlag
  {
    /// <summary>
    /// Each event has its own bit, so several can be combined into one mask for Advise and
    /// Unadvise.
    /// </summary>
    IoConfigChanged = 0x00000001,
    TechnostringReceived = 0x00000002,
    /// <summary>
    /// All lists both events explicitly. A new flag must be added here as well, or All will not
    /// include it.
    /// </summary>
    All = IoConfigChanged | TechnostringReceived
  }

  /// <summary>
  /// Alias to allow easy way of working with delegates
  /// </summary>
  public delegate void IoConfigChangedHandler(string src, string initiator, CIoConfig newConfig);

  /// <summary>
  /// Same parameters as IIoManagerEventHandler.OnTechnostringReceived.
  /// </summary>
  public delegate void TechnostringReceivedHandler(string serverName, int id, string technostring);

  /// <summary>
  /// Adds the frame timestamp in UTC ticks, matching OnTechnostringReceived2.
  /// </summary>
  public delegate void TechnostringReceivedHandler2(string serverName, int id, string technostring, long timestamp);

  /// <summary>
  /// Callback interface that will be called if one of the selected events occur.
  /// </summary>
  public interface IIoManagerEventHandler
  {
    /// <summary>
    /// This method is raised when the IO configuration changes.
    /// </summary>
    /// <param name="serverName">The sender of the event.</param>
    /// <param name="initiator">Connection id of the client that initiated the change</param>
    /// <param name="newConfig">New io configuration</param>
    [System.Runtime.Remoting.Messaging.OneWay]
    void OnIoConfigChanged(string serverName, string initiator, CIoConfig newConfig);

    /// <summary>
    /// This method is raised when the technostring interface(s) receive a technostring.
    /// </summary>
    /// <param name="serverName">The sender of the event.</param>
    /// <param name="id">Identification of the technostring interface</param>
    /// <param name="technostring">The received technostring</param>
    void OnTechnostringReceived(string serverName, int id, string technostring);
  }

  /// <summary>
  /// Extends the base handler, so an implementation must still provide OnTechnostringReceived
  /// alongside the timestamped OnTechnostringReceived2.
  /// </summary>
  public interface IIoManagerEventHandler2 : IIoManagerEventHandler
  {
    /// <summary>
    /// This method is raised when the technostring interface(s) receive a technostring.
    /// </summary>
    /// <param name="serverName">The sender of the event.</param>
    /// <param name="id">Identification of the technostring interface</param>
    /// <param name="technostring">The received technostring</param>
    /// <param name="timestamp">Timestamp of received technostring frame in UTC ticks</param>
    void OnTechnostringReceived2(string serverName, int id, string technostring, long timestamp);
  }
}
