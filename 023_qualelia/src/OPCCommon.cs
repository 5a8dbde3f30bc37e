/*
 * Serializable records for OPC items: identity and handles with a per-item error code, descriptive
 * properties with access rights and COM variant type, and a value keyed by client handle.
 */
using System;
using System.Runtime.InteropServices;

namespace qualelia
{
  [Serializable]
  public class OPCItemInfo
  {
    /// <summary>
    /// Only the item id is set; handles and error code stay zero, and the enum fields keep their
    /// default values.
    /// </summary>
    public OPCItemInfo(string itemID)
    {
      ItemID = itemID;
    }

    public OPCItemInfo(string itemID,
        int clientHandle,
        int serverHandle,
        int errorCode,
        AccessFlags access,
        VarEnum canonicalDataType)
    {
      ItemID = itemID;
      ClientHandle = clientHandle;
      ServerHandle = serverHandle;
      ErrorCode = errorCode;
      AccessRights = access;
      CanonicalDataType = canonicalDataType;
    }

    public string ItemID;

    public int ClientHandle;

    public int ServerHandle;

    public int ErrorCode;

    public AccessFlags AccessRights;

    public VarEnum CanonicalDataType;
  }

  [Serializable]
  public class OPCItemProperties
  {
    /// <summary>
    /// Chains to the five-argument constructor with an array length of -1.
    /// </summary>
    public OPCItemProperties(
        string itemID,
        string description,
        AccessFlags access,
        VarEnum dataType
    ) : this(itemID, description, access, dataType, -1)
    {
    }

    public OPCItemProperties(
        string itemID,
        string description,
        AccessFlags access,
        VarEnum dataType,
        int arrayLength
    )
    {
      ItemID = itemID;
      AccessRights = access;
      CanonicalDataType = dataType;
      ArrayLength = arrayLength;
      Description = description;
    }

    #region Properties
    public string ItemID;
    public AccessFlags AccessRights;
    public VarEnum CanonicalDataType;
    public int ArrayLength;
    public string Description;
    #endregion
  }
  
  /// <summary>
  /// Because this is a struct, each OPCItemData is copied on assignment, while DataValue still
  /// refers to the same object.
  /// </summary>
  [Serializable]
  public struct OPCItemData
  {
    public OPCItemData(int clientHandle, object dataValue, int errorCode)
    {
      ClientHandle = clientHandle;
      DataValue = dataValue;
      ErrorCode = errorCode;
    }

    public int ClientHandle;
    public object DataValue;
    public int ErrorCode;
  }
}
