using System;

namespace qualelia
{
  /// <summary>
  /// AddChannels returns a server-side handle that serves as the signal's index in packed buffers.
  /// Callers keep it to find the signal's values.
  /// </summary>
  public interface IIoDataProvider
  {
    /// <summary>
    /// Minimum supported time base of the monitoring.
    /// </summary>
    /// <remarks>
    /// Regardless of the set update time, the server may not provide
    /// data faster then the returned timebase.
    /// </remarks>
    TimeSpan UpdateTime
    {
      // Reports the timebase actually used. Data may not arrive faster than this, even if
      // CreateIoDataProvider asked for a shorter update time.
      get;
    }

    /// <summary>
    /// Add the signal to the Io group and start requesting values for it.
    /// </summary>
    /// <param name="pSignal">Description of the signal to request.</param>
    /// <returns>server side handle used as the index of the signal in packed buffers</returns>
    int AddChannels(ref SignalRequest[] requests);

    /// <summary>
    /// Requests are passed by value here, while AddChannels takes them by ref so the caller gets
    /// the updated array back.
    /// </summary>
    int RemoveChannels(SignalRequest[] requests);

    /// <summary>
    /// Remove all signals from the datamanager.
    /// </summary>
    void Clear();

    /// <summary>
    /// Register for newIoData events.
    /// </summary>
    /// <param name="iUnknown"></param>
    void Advise(IIoDataEventHandler eventHandler);

    /// <summary>
    /// Unregister for newIoData events.
    /// </summary>
    /// <param name="iUnknown"></param>
    void Unadvise(IIoDataEventHandler eventHandler);
  }

  public interface IIoDataEventHandler
  {
    /// <summary>
    /// This method is raised when the IO manager has new data.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">An NewIoDataEventArgs object that contains the event data.</param>
    void OnNewIoData(string serverName, IoDataMessage newData);
  }

  /// <summary>
  /// Represents the method that will handle the NewIoData event.
  /// </summary>
  public delegate void NewIoDataEventHandler(string servername, IoDataMessage newData);
}
