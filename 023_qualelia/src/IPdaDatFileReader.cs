using qualelia.IoConfiguration;

namespace qualelia
{
  /// <summary>
  /// Interface for datfile reading through remoting
  /// </summary>
  public interface IPdaDatFileReader
  {
    /// <summary>
    /// Open a datafile.
    /// </summary>
    /// <param name="fileName">path of the .dat-file</param>
    void Open(string fileName, string user, string password);


    /// <summary>
    /// Open a .dat-file and read the header only
    /// </summary>
    /// <param name="fileName">name of the .dat-file.</param>
    /// <returns>the IO configuration of the .dat-file</returns>
    CIoConfig OpenAndReadHeader(string fileName, string user, string password);


    /// <summary>
    /// Close the current datafile.
    /// </summary>
    void Close();


    /// <summary>
    /// Get the configuration of a datfile.
    /// </summary>
    /// <returns>the configuration of the datfile</returns>
    CIoConfig GetConfig();


    /// <summary>
    /// obtain absolute start and end time of the measurement
    /// </summary>
    /// <returns>measurement time range</returns>
    TimeRange GetTimeRange();


    /// <summary>
    /// Read a float signal from the datfile specified by its name.
    /// </summary>
    /// <param name="id">id of the signal to read</param>
    /// <param name="bLengthBased">true indicates a lengthbased measurement, false time-based</param>
    /// <param name="timebase">timebase of the signal in microseconds</param>
    /// <param name="xOffset">Begin of measurement in microseconds, relative to the begin of a 
    /// users measurement period which starts at UserModeStart message</param>
    /// <returns>the signal</returns>
    float[] ReadSignal(string id, bool bLengthBased, out long timebase, out long xOffset);


    /// <summary>
    /// Read a signal as a double array.
    /// </summary>
    /// <param name="id">Id of the signal</param>
    /// <param name="bLengthBased">true if it is a lengthbased measurement</param>
    /// <param name="timebase">timebase of the signal in microseconds</param>
    /// <param name="xOffset">Begin of measurement in microseconds, relative to the begin of a 
    /// users measurement period which starts at UserModeStart message</param>
    /// <returns>The signal values.</returns>
    double[] ReadDoubleSignal(string id, bool bLengthBased, out long timebase, out long xOffset);

    /// <summary>
    /// Read a string info field of a channel.
    /// </summary>
    /// <param name="channelId">id of the channel</param>
    /// <param name="infoName">Which info field to read</param>
    /// <returns>The read string</returns>
    string ReadInfoField(string channelId, string infoName);

    /// <summary>
    /// Read a double info field of a channel.
    /// </summary>
    /// <param name="channelId">id of the channel</param>
    /// <param name="infoName">Which info field to read</param>
    /// <returns>The read value</returns>
    double ReadInfoFieldAsDouble(string channelId, string infoName);
  }
}
