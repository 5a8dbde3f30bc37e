/*
 * Exception reporting that another client is already configuring the diagnose, carrying that
 * client's name across serialization.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class TechnostringDiagnoseException : ApplicationException
  {
    #region data
    public string ClientName;
    #endregion

    public TechnostringDiagnoseException(string clientName)
    {
      ClientName = clientName;
    }

    #region message
    /// <summary>
    /// Built from ClientName on each read, so a name of Station2 gives "Station2 is already
    /// configuring the diagnose".
    /// </summary>
    public override string Message
    {
      get
      {
        return ClientName + " is already configuring the diagnose";
      }
    }
    #endregion

    #region serialization

    /// <summary>
    /// Reads the name under the key "ClientName", which must match the key GetObjectData writes.
    /// </summary>
    protected TechnostringDiagnoseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
      ClientName = info.GetString("ClientName");
    }


    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("ClientName", ClientName);
    }

    #endregion


  }
}
