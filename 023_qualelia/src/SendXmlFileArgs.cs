/*
 * Serializable arguments for sending a text payload to an IP address and port, with the time limit
 * held as a TimeSpan.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class SendXmlFileArgs
  {
    public string IpAddress;
    public int PortNr;
    public string Data;
    public TimeSpan Timeout;
    public SendXmlFileArgs(string ipAddress, int portNr, string data, TimeSpan timeout)
    {
      IpAddress = ipAddress;
      PortNr = portNr;
      Data = data;
      Timeout = timeout;
    }
  }
}
