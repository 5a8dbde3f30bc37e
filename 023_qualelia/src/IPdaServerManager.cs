using System;
using System.Diagnostics;
using qualelia.IoConfiguration;
using qualelia.Server.Archiver;

namespace qualelia
{
  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager
  {
    /// <summary>
    /// Ends this manager's connection. The Connected property then reports whether the connection
    /// is still held.
    /// </summary>
    void Disconnect();

    /// <summary>
    /// Indicates if still connected.
    /// </summary>
    bool Connected
    {
      get;
    }

    /// <summary>
    /// Starts Acquisition
    /// </summary>
    bool Start(IValidateCallback callback);

    /// <summary>
    /// Stop acquisition
    /// </summary>
    void Stop();

    /// <summary>
    /// Inquire if acquisition is running.
    /// </summary>
    /// <returns></returns>
    bool IsRunning();


    /// <summary>
    /// Returns the server name
    /// </summary>
    string ServerName
    {
      get;
    }


    /// <summary>
    /// Provides version information about this server
    /// </summary>
    PdaServerVersionInfo GetVersionInfo();


    /// <summary>
    /// Return the names of all connected clients.
    /// </summary>
    /// <returns></returns>
    ClientInfo[] GetClientInfos();

    /// <summary>
    /// Returns how many signals are licensed
    /// </summary>
    int LicensedSignals
    {
      get;
    }


    /// <summary>
    /// Returns information about the server license.
    /// </summary>
    /// <returns></returns>
    LicenseInfo GetLicenseInfo();


    /// <summary>
    /// Get the IO manager instance that can be used to handle IO related stuff. 
    /// </summary>
    /// <returns></returns>
    IIoManager GetIoManager();


    /// <summary>
    /// Returns an instance of the data manager that can be used to handle data storage related
    /// information.
    /// </summary>
    /// <returns></returns>
    IArchiver GetArchiver();


    /// <summary>
    /// Get a history of messages that were logged.
    /// </summary>
    /// <returns></returns>
    qualeliaEventCollection GetEventHistory();


    /// <summary>
    /// Clear message history
    /// </summary>
    /// <returns></returns>
    void ClearEventHistory();


    /// <summary>
    /// Is the server password protected?
    /// </summary>
    /// <returns>Ture if it is</returns>
    bool IsPasswordProtected();


    /// <summary>
    /// Check if a password is correct
    /// </summary>
    /// <param name="password">the password to test</param>
    /// <returns></returns>
    bool CheckPassword(string password);


    /// <summary>
    /// Change the server's password.
    /// </summary>
    /// <param name="oldPassword">Old password</param>
    /// <param name="newPassword">New password</param>
    bool SetNewPassword(string oldPassword, string newPassword);


    /// <summary>
    /// Register for events
    /// </summary>
    /// <param name="iUnknown"></param>
    /// <param name="mask"></param>
    void Advise(IPdaServerManagerEventHandler eventHandler, PdaServerManagerEventFlag flag);


    /// <summary>
    /// Unregister for events
    /// </summary>
    /// <param name="iUnknown"></param>
    void Unadvise(IPdaServerManagerEventHandler eventHandler, PdaServerManagerEventFlag flag);

    /// <summary>
    /// Debug fuctions for remote debugging
    /// </summary>
    /// <param name="state"></param>
    void DoDebug(Object state);
  }

  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager2 : IPdaServerManager
  {
    /// <summary>
    /// The return type is the base IPdaServerFiles. Where the object implements IPdaServerFiles2 or
    /// IPdaServerFiles3, cast to that interface to reach DeleteFiles and TestPath.
    /// </summary>
    IPdaServerFiles GetServerSideFileHandler();
  }

  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager3 : IPdaServerManager2
  {
    int GetCurrentStatus();
  }

  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager4 : IPdaServerManager3
  {
    /// <summary>
    /// Retrieve the logged on user
    /// </summary>
    qualeliaPdaUser GetLoggedOnUser();

    /// <summary>
    /// Retrieve all users
    /// </summary>
    /// <returns>User information</returns>
    qualeliaPdaUser[] GetUsers();

    /// <summary>
    /// Log in as a specific user
    /// </summary>
    /// <param name="userName">login as this user</param>
    /// <param name="password">clear password</param>
    void LoginAsUser(string userName, string password);

    /// <summary>
    /// Change the clear password for a given user
    /// </summary>
    /// <param name="userName">user for which we will change the password</param>
    /// <param name="password">new clear password</param>
    void SetUserPassword(string userName, string password);

    /// <summary>
    /// Modify the settings of a user (permissions, links...)
    /// </summary>
    /// <param name="user">the new user settings</param>
    void ModifyUser(qualeliaPdaUser user);

    /// <summary>
    /// Add a new user
    /// </summary>
    /// <param name="user">the new user info</param>
    /// <param name="password">clear password</param>
    void AddUser(qualeliaPdaUser user, string password);

    /// <summary>
    /// Remove user
    /// </summary>
    /// <param name="userName">user to remove</param>
    void RemoveUser(string userName);

    /// <summary>
    /// Start local editing of user management data - MUST be called before going online
    /// </summary>
    /// <param name="errorMsg">error message if starting failed</param>
    /// <returns>bool indicating success</returns>
    bool StartEditingUsers(out string errorMsg);

    /// <summary>
    /// Stop local editing of user management data - MUST be called after going offline
    /// </summary>
    void StopEditingUsers();
  }

  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager5 : IPdaServerManager4
  {
    ServerFileInfo SaveUsers(string usersFile);

    void LoadUsers(string usersFile);
  }

  /// <summary>
  /// Version interface for IPdaServerManager
  /// </summary>
  public interface IPdaServerManager6 : IPdaServerManager5
  {
    /// <summary>
    /// Start local editing of Security Access Control data - MUST be called before going online
    /// </summary>
    /// <param name="errorMsg">error message if starting failed</param>
    /// <returns></returns>
    bool StartEditingSAC(out string errorMsg);

    /// <summary>
    /// Stop local editing of Security Access Control data - MUST be called after going offline
    /// </summary>
    void StopEditingSAC();

    /// <summary>
    /// Set the current SAC config
    /// </summary>
    /// <param name="config">XML document that contains the config</param>
    void SetSACConfig(CompressedXml config);

    /// <summary>
    /// Get the current SAC config
    /// </summary>
    /// <returns>XML document that contains the config</returns>
    CompressedXml GetSACConfig();
  }


  /// <summary>
  /// Flags that represent the different events of the server manager.
  /// </summary>
  [Flags]
  public enum PdaServerManagerEventFlag
  {
    /// <summary>
    /// One bit per event, so events are combined into a mask for Advise and Unadvise.
    /// </summary>
    Start = 0x00000001,
    Stop = 0x00000002,
    Shutdown = 0x00000004,
    MessageLogged = 0x00000008,
    /// <summary>
    /// Corresponds to OnAutoRestartStatusChanged, which carries the new status as an int.
    /// </summary>
    AutoRestart = 0x00000010,
    /// <summary>
    /// Corresponds to OnProjectNameChanged, which only IPdaServerManagerEventHandler2 declares, so
    /// a handler must implement that version to handle it.
    /// </summary>
    ProjectChanged = 0x00000020,
    /// <summary>
    /// All combines the six events, giving the value 0x3F. A new flag must be added here too.
    /// </summary>
    All = Start | Stop | Shutdown | MessageLogged | AutoRestart | ProjectChanged
  }

  /// <summary>
  /// These delegates share the parameters of the handler methods below: OnShutDown, OnStart and
  /// OnStop, OnMessageLogged, and OnProjectNameChanged.
  /// </summary>
  public delegate void ServerEventHandler(string src);
  public delegate void ServerInitiatedEventHandler(string src, string initiator);
  public delegate void MessageLoggedHandler(string src, MessageLoggedEventArgs e);
  public delegate void ServerProjectNameEventHandler(string src, string projectName);

  /// <summary>
  /// Base interface for qualelia.Server event handling
  /// </summary>
  public interface IPdaServerManagerEventHandler
  {
    /// <summary>
    /// Because the method is OneWay, the remoting call does not wait for the handler to finish.
    /// Return values and exceptions from the handler never reach the sender.
    /// </summary>
    [System.Runtime.Remoting.Messaging.OneWay]
    void OnStart(string serverName, string initiator);

    [System.Runtime.Remoting.Messaging.OneWay]
    void OnStop(string serverName, string initiator);

    [System.Runtime.Remoting.Messaging.OneWay]
    void OnShutDown(string serverName);

    [System.Runtime.Remoting.Messaging.OneWay]
    void OnMessageLogged(string serverName, MessageLoggedEventArgs e);

    [System.Runtime.Remoting.Messaging.OneWay]
    void OnAutoRestartStatusChanged(string serverName, int serverStatus);
  }

  /// <summary>
  /// Version 2 adds the project change notification. Register a handler of this type with the
  /// ProjectChanged flag.
  /// </summary>
  public interface IPdaServerManagerEventHandler2 : IPdaServerManagerEventHandler
  {
    [System.Runtime.Remoting.Messaging.OneWay]
    void OnProjectNameChanged(string serverName, string projectName);
  }

  /// <summary>
  /// Flags that represent the different rights of the pdaServer.
  /// </summary>
  [Flags]
  public enum PdaServerRightsFlag
  {
    /// <summary>
    /// Each right is one bit. A right is present when (rights &amp; flag) != 0.
    /// </summary>
    UserAdministration = 0x00000001,
    StopAcquisition    = 0x00000002,
    SetNewIoConfig     = 0x00000004,
    ChangeLockedModules = 0x00000008,
    SetNewDataStoreConfig = 0x00000010,
    ChangeLockedDataStores = 0x00000020,
    DisconnectUser = 0x00000040,
    /// <summary>
    /// AllNonAdmin is 0x3E, which is every right except UserAdministration and DisconnectUser.
    /// Admin adds those two, giving 0x7F.
    /// </summary>
    AllNonAdmin = ChangeLockedDataStores | SetNewDataStoreConfig
      | ChangeLockedModules | SetNewIoConfig | StopAcquisition,
    Admin = UserAdministration | AllNonAdmin | DisconnectUser
  }

  /// <summary>
  /// Flags that represent the different rights of a client
  /// </summary>
  [Flags]
  public enum PdaClientRightsFlag
  {
    /// <summary>
    /// These are single-bit rights, except AutoCloseOnInactivity and ForceDisplayStyle. Those two
    /// are 3-bit numeric fields and must be read by masking and shifting, not by testing a bit.
    /// </summary>
    CloseClient                = 0x00000001,
    SwitchBetweenLayouts       = 0x00000002,
    ChangeLayout               = 0x00000004,
    ChangeServer               = 0x00000008,
    SaveLayoutOnServer         = 0x00000010,
    ChangePassword             = 0x00000020,
    UseMenuAndToolbar          = 0x00000040,
    LoadLayoutFromServer       = 0x00000080,
    InteractWithViews          = 0x00000100,
    SendManualTriggers         = 0x00000200,
    /// <summary>
    /// Bits 10 to 12 hold a value from 0 to 7, computed as (rights &amp; 0x1C00) &gt;&gt; 10. For
    /// example, 0x0C00 gives 3.
    /// </summary>
    AutoCloseOnInactivity      = 0x00001C00, // 3 bits
    /// <summary>
    /// ResizeClient sits at bit 13, between the two fields. Together with ForceDisplayStyle, bits 0
    /// to 16 are all in use, so a new right starts at 0x20000.
    /// </summary>
    ResizeClient               = 0x00002000,
    /// <summary>
    /// Bits 14 to 16 hold a display style from 0 to 7, computed as (rights &amp; 0x1C000) &gt;&gt;
    /// 14. For example, 0x08000 gives 2.
    /// </summary>
    ForceDisplayStyle          = 0x0001C000, // 3 bits for display style
    /// <summary>
    /// The value is 0x236F. It excludes SaveLayoutOnServer, LoadLayoutFromServer and both numeric
    /// fields, so those must be granted explicitly.
    /// </summary>
    AllNonAdmin = CloseClient | SwitchBetweenLayouts | ChangeLayout | ChangeServer
      | ChangePassword | UseMenuAndToolbar | InteractWithViews | SendManualTriggers
      | ResizeClient,
    Admin = AllNonAdmin | UseMenuAndToolbar
  }
}
