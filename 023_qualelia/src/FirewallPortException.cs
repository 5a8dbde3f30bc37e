/*
 * Plain serializable record, not an Exception, that pairs a name with port list text and a UDP
 * flag.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class FirewallPortException
  {
    public string Name;
    public string PortList;
    public bool IsUdp;
    public FirewallPortException(string name, string port, bool bUdp)
    {
      Name = name;
      PortList = port;
      IsUdp = bUdp;
    }
  }
}
