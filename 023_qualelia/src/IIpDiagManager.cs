using System;
using System.Collections;
using System.Collections.Generic;
using qualelia.Utility;

namespace qualelia
{
  /// <summary>
  /// Flags that represent the reason for a shutdown of the OPC server.
  /// </summary>
  [Flags]
  public enum OPCEventFlag
  {
    /// <summary>
    /// Each event is one bit. Shutdown and DataChange can therefore be requested together with one
    /// mask in IOPCServerProxy.Advise and removed selectively with Unadvise.
    /// </summary>
    Shutdown = 0x00000001,
    /// <summary>
    /// DataChange corresponds to IOPCEventHandler.OnOPCDataChange, and Shutdown corresponds to
    /// OnOPCShutdown.
    /// </summary>
    DataChange = 0x00000002
  }

  /// <summary>
  /// Represents the different ways of browsing the OPC server
  /// </summary>
  public enum OPCBrowseType
  {
    /// <summary>
    /// Numbering starts at 1, so zero is not a defined browse type and a default-initialised value
    /// holds no valid member.
    /// </summary>
    Branch = 1,
    Leaf = 2,
    Flat = 3
  }

  /// <summary>
  /// The struct is Serializable, so remoting copies all of it, Password included, into each call
  /// that takes it, such as BrowseOPCServers.
  /// </summary>
  [Serializable]
  public struct UserAccount
  {
    /// <summary>
    /// Domain, UserName and Password together name the account used to reach the computer passed to
    /// BrowseOPCServers.
    /// </summary>
    public string Domain;
    public string UserName;
    public string Password;
  }

  /// <summary>
  /// Represent the different ways to change the browse position.
  /// </summary>
  public enum OPCBrowseDir
  {
    /// <summary>
    /// Numbering also starts at 1 here. Down and To need the name argument of ChangeBrowsePosition,
    /// and Up does not use it.
    /// </summary>
    Up = 1,
    Down = 2,
    To = 3,
  }

  /// <summary>
  /// Represents a browsable connection to an OPC server. 
  /// You can use this interface to browse the contents of the OPCServer. Then 
  /// you can use this interface to retrieve a list of <see cref="OPCItemInfo"/> objects
  /// that reference signals on the OPCServer.
  /// You can use the retrieved OPCItemInfo objects to add signals to the measurement.
  /// </summary>
  public interface IOPCServerProxy
  {
    /// <summary>
    /// Disconnect from the OPC server.
    /// </summary>
    void Disconnect();

    /// <summary>
    /// Minimum timebase supported by the OPCServer
    /// </summary>
    /// <returns>Timebase in microseconds</returns>
    int GetMinimumTimebase();

    /// <summary>
    /// Selects an item in the current OPC address space branch 
    /// then retrieve cannonical name, Access path, value type and access rights
    /// a call to "AddOPCItems" will be needed if it's desired to include
    /// it in a group;
    /// </summary>
    /// <param name="itemIDs">Strings array to retrieve item names</param>
    /// <returns>An error value if a problem occurs on the OPCServer</returns>
    OPCItemInfo[] AddItems(string[] itemIDs);

    /// <summary>
    /// Remove a set of items from the OPCTree
    /// </summary>
    /// <param name="serverHandles">handles of the items to be removed as obtained by "AddOPCItems"</param>
    /// <returns>An error value if a problem occurs on the OPCServer</returns>
    void RemoveItems(int[] serverHandles);

    /// <summary>
    /// Register for events
    /// </summary>
    /// <param name="iUnknown">Instance that handles the events</param>
    /// <param name="mask">bit mask that indicates which events.</param>
    void Advise(OPCEventFlag flag, IOPCEventHandler eventHandler);

    /// <summary>
    /// Unregister for events
    /// </summary>
    /// <param name="iUnknown">Instance that was handling the events</param>
    /// <param name="mask">bit mask that indicates which events to stop.</param>
    void Unadvise(OPCEventFlag flag, IOPCEventHandler eventHandler);

    /// <summary>
    /// Returns if the connected server has a flat organization.
    /// </summary>
    /// <returns>True where the server has a flat namespace; otherwise false.</returns>
    bool IsFlatOrganization();

    /// <summary>
    /// Set the filter to use for browsing.
    /// </summary>
    /// <param name="filter">Filter string</param>
    /// <param name="typeFilter">VarType to use as filter.</param>
    /// <param name="accessRights">Access rights to use as filter.</param>
    void SetBrowseFilter(string filter, System.Runtime.InteropServices.VarEnum typeFilter, AccessFlags accessRights);

    /// <summary>
    /// Change the browse position to a new location in the OPC tree
    /// </summary>
    /// <param name="browseDir">The browse direction.</param>
    /// <param name="name">If browse direction is Down or To, the name to go to</param>
    /// <returns>Number of items in the new Branch.</returns>
    int ChangeBrowsePosition(OPCBrowseDir browseDir, string name);

    /// <summary>
    /// Browse the current branch.
    /// </summary>
    /// <param name="browseType">Type of browse to perform</param>
    /// <param name="names">Current items names</param>
    /// <param name="itemIDs">The corresponding item IDs</param>
    /// <returns>Number of items in current branch</returns>
    int BrowseCurrentBranch(OPCBrowseType browseType, out ArrayList names, out ArrayList itemIDs);

    /// <summary>
    /// Get item properties for a set of items
    /// </summary>
    /// <param name="itemIDs">List of item IDs</param>
    /// <param name="bIncludeDescription">Include item description in properties.</param>
    /// <returns>Set of items with properties.</returns>
    OPCItemProperties[] GetItemProperties(string[] itemIDs, bool bIncludeDescription);

    /// <summary>
    /// Browse the current branch.
    /// </summary>
    /// <param name="browseType">Type of browse to perform</param>
    /// <param name="names">Current items names</param>
    /// <returns>Number of items in current branch</returns>
    int BrowseCurrentBranch(OPCBrowseType browseType, out ArrayList names);

    /// <summary>
    /// Get item properties for a set of items using item names.
    /// Used for interfaces that do not use ItemID e.g. OPC DA V1.0.
    /// </summary>
    /// <param name="names">List of item IDs</param>
    /// <param name="bIncludeDescription">Include item description in properties.</param>
    /// <returns>Set of items with properties.</returns>
    OPCItemProperties[] GetItemPropertiesFromNames(string[] names, bool bIncludeDescription);
  }

  /// <summary>
  /// Callback interface for OPC browse manager.
  /// </summary>
  public interface IOPCDiagnoseProvider
  {
    /// <summary>
    /// Get a list of OPC servers.
    /// </summary>
    /// <param name="computerName">Name of the computer.</param>
    /// <param name="userAccount">User to connect to computer</param>
    /// <returns>
    /// Array of OPC server names.
    /// </returns>
    string[] BrowseOPCServers(string computerName, UserAccount userAccount);

    /// <summary>
    /// Connect to an OPC server.
    /// </summary>
    /// <param name="settings">Settings of the connection to the OPC server</param>
    /// <param name="timeout">Number of seconds to wait before connection to server succeeds</param>
    /// <returns>IOPCServerProxy instance</returns>
    IOPCServerProxy Connect(object settings, int timeout);
  }

  /// <summary>
  /// Represents the callback that is called when the OPC server has new data.
  /// </summary>
  /// <param name="sender">Sender of the event.</param>
  /// <param name="itemData">New data.</param>
  public delegate void OPCDataChangeHandler(Object sender, OPCItemData[] itemData);

  /// <summary>
  /// Callback interface that will be called by the OPC server if one of the selected
  /// events occur.
  /// </summary>
  public interface IOPCEventHandler
  {
    /// <summary>
    /// Raised when the OPC server shuts down.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">EventArgs for the event</param>
    void OnOPCShutdown(Object sender, EventArgs e);

    /// <summary>
    /// Raised when new data is available.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="itemData"> New data.</param>
    void OnOPCDataChange(Object sender, OPCItemData[] itemData);
  }
}
