using System.Collections.Generic;

namespace qualelia
{
  /// <summary>
  /// Inherits Report and Finished, so one implementation handles status messages as well as the
  /// list and data notifications.
  /// </summary>
  public interface IIec61850DiagCallback : IQualeliaCallback
  {
    /// <summary>
    /// A new list is there.
    /// </summary>
    /// <param name="listId">An ID for this list.</param>
    /// <param name="names">List of item names</param>
    void OnNewList(int listId, List<string> names);

    /// <summary>
    /// Handle new data for a single signal
    /// </summary>
    /// <param name="listId">The ID of the list this signal belongs to</param>
    /// <param name="values">IEC61850 values</param>
    void OnNewData(int listId, object[] values);
  }
}
