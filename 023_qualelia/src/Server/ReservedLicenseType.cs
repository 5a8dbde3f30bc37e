namespace qualelia.Server
{
  /// <summary>
  /// License types that can be reserved for client/plugins.
  /// </summary>
  public enum ReservedLicenseType
  {
    /// <summary>
    /// These explicit values must stay fixed. Renumbering changes which license type a stored or
    /// transmitted value means.
    /// </summary>
    Client = 18,
    QPanel = 40
  }
}
