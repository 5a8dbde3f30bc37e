namespace qualelia
{
  /// <summary>
  /// Server-side file handler, handed out by IPdaServerManager2.GetServerSideFileHandler.
  /// </summary>
  public interface IPdaServerFiles
  {
  }  // interface IPdaServerFiles

  /// <summary>
  /// A file that the server wrote for the client.
  /// </summary>
  [Serializable]
  public class ServerFileInfo
  {
  }

  public interface IPdaServerFiles2 : IPdaServerFiles
  {
    void DeleteFiles(string[] files);

    /// <summary>
    /// This overload deletes by directory and filter instead of by an explicit list of file names.
    /// </summary>
    void DeleteFiles(string path, string filter);
  }  // interface IPdaServerFiles2

  public interface IPdaServerFiles3 : IPdaServerFiles2
  {
    bool TestPath(string path, string username, string password, bool bCreatePath, bool bWriteAccess, out string errorMsg);
  }  // interface IPdaServerFiles3

  /// <summary>
  /// Which version of the pdat snapshot file to download
  /// </summary>
  public enum SnapshotFileLocation
  {
    Backup,
    Base,
    Failed,
    None
  }

}  // namespace qualelia
