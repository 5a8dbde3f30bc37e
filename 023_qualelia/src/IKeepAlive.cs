namespace qualelia
{
  /// <summary>
  /// Interface that should be implemented by IClientStateManager or
  /// derivatives of IClientStateManager.
  /// </summary>
  public interface IKeepAlive
  {
    /// <summary>
    /// Used by the server to determine if the stateobject is still alive.
    /// </summary>
    /// <returns>True if the state object is still alive.</returns>
    bool IsAlive();
  }
}
