using System;

namespace qualelia
{
  /// <summary>
  /// Defines the type of message
  /// </summary>
  public enum qualeliaMessageType
  {
    Debug,
    Info,
    Warning,
    Error
  }

  /// <summary>
  /// Interface that should be implemented by derived classes
  /// </summary>
  public interface IQualeliaCallback
  {
    /// <summary>
    /// Indicates that a message is available
    /// </summary>
    /// <param name="type">
    /// Type of message
    /// </param>
    /// <param name="msg">
    /// Message
    /// </param>
    /// <param name="bOverwrite">
    /// True if the message should overwrite the previous message
    /// </param>
    void Report(qualeliaMessageType type, string msg, bool bOverwrite);

    /// <summary>
    /// Indicates that this activation is finished
    /// </summary>
    void Finished();
  }

  /// <summary>
  /// Extends the base callback so an implementation can also receive objects by key. Report and
  /// Finished must still be implemented.
  /// </summary>
  public interface IQualeliaCallback2 : IQualeliaCallback
  {
    void ObjectFound(string key, Object foundObject);
  }
}
