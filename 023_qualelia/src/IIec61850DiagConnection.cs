using System.Collections.Generic;

namespace qualelia
{
  /// <summary>
  /// ReadItems and ReadDataSet return nothing. Their results come back through
  /// IIec61850DiagCallback.OnNewList and OnNewData and are matched by list ID.
  /// </summary>
  public interface IIec61850DiagConnection
  {
    /// <summary>
    /// Terminate this connection
    /// </summary>
    void Disconnect();

    /// <summary>
    /// Read a set of items.
    /// <see cref="IIec61850DiagCallback.OnNewData"/> is called with the values.
    /// </summary>
    /// <param name="items">List of items</param>
    void ReadItems(List<string> items);

    /// <summary>
    /// Read all values of a dataset.
    /// <see cref="IIec61850DiagCallback.OnNewList"/> is called with the item names.
    /// <see cref="IIec61850DiagCallback.OnNewData"/> is called with the values.
    /// </summary>
    /// <param name="dataSet">dataset name</param>
    void ReadDataSet(string dataSet);

    /// <summary>
    /// Read will not happen until <see cref="Resume"/> is called.
    /// </summary>
    void Pause();

    /// <summary>
    /// Continue with read operations.
    /// </summary>
    void Resume();
  }
}
