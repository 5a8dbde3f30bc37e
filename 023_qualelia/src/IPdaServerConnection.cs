/*
 * Declares the server entry point as a chain of versioned interfaces, each extending the one
 * before, adding credentials, an installer download, disconnecting clients, multi-station slave
 * setup and user listing.
 */
using System;

namespace qualelia
{
  /// <summary>
  /// Version interface for IPdaServer
  /// </summary>
  public interface IPdaServer
  {
    /// <summary>
    /// clientName is passed by ref, so the call can hand back a different name than the one sent.
    /// </summary>
    IPdaServerManager Connect(IKeepAlive keepAlive, ref string clientName, bool liteMode, int version);
  }

  public interface IPdaServer2 : IPdaServer
  {
    IPdaServerManager Connect(IKeepAlive keepAlive, ref string clientName, bool liteMode, int version, string userName, string password);
  }

  public interface IPdaServer3 : IPdaServer2
  {
    IFileDownload DownloadInstaller(out string fileName, out long fileSize);
  }


  /// <summary>
  /// Version interface for IPdaServer
  /// </summary>
  public interface IPdaServer4 : IPdaServer3
  {
    void Disconnect(string requester, string clientToDisconnect, string password);
  }

  public interface IPdaServer5 : IPdaServer4
  {
    void ConfigureAsMultiStationSlave(string requester, string password);
  }

  public interface IPdaServer6 : IPdaServer5
  {
    string[] GetUserNames();
  }

}  // namespace qualelia
