namespace qualelia
{
  /// <summary>
  /// Normal is the first member and is therefore the default value.
  /// </summary>
  public enum InspectraThreadStatus
  {
    Normal,
    Overloaded,
    Crashed
  }

  /// <summary>
  /// Data is delivered only through handlers registered with Advise. AddInspectraRequests itself
  /// returns just a success flag.
  /// </summary>
  public interface IInspectraDataProvider
  {
    /// <summary>
    /// Add the signal to the Io group and start requesting values for it.
    /// </summary>
    /// <param name="pSignal">Description of the signal to request.</param>
    /// <returns>true if added</returns>
    bool AddInspectraRequests(ref InspectraDataRequest[] requests);


    /// <summary>
    /// Takes the array by value, whereas AddInspectraRequests passes it by ref so an updated array
    /// can be handed back.
    /// </summary>
    void RemoveInspectraRequests(InspectraDataRequest[] requests);

    /// <summary>
    /// Remove all inspectramodules from the inspectra manager.
    /// </summary>
    void Clear();

    /// <summary>
    /// Register for newInspectraData events.
    /// </summary>
    /// <param name="iUnknown"></param>
    void Advise(IInspectraDataEventHandler eventHandler);

    /// <summary>
    /// Unregister for newInspectraData events.
    /// </summary>
    /// <param name="iUnknown"></param>
    void Unadvise(IInspectraDataEventHandler eventHandler);
  }

  public interface IInspectraDataEventHandler
  {
    /// <summary>
    /// This method is raised when the inspectra manager has new data.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">An NewInspectraDataEventArgs object that contains the event data.</param>
    void OnNewInspectraData(string serverName, InspectraDataMessage newData);
  }

  /// <summary>
  /// Represents the method that will handle the NewInspectraData event.
  /// </summary>
  public delegate void NewInspectraDataEventHandler(string servername, InspectraDataMessage newData);
}
