/*
 * Serializable arguments naming a target address, a file and a destination directory; Reporter
 * stays null until a caller assigns one.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class PaduSFWUpdateArgs
  {
    public string IpAddress;
    public string FileName;
    public string DestDirectory;
    public IPaduSFWUpdateProgressReporter Reporter;

    public PaduSFWUpdateArgs(string ip, string file, string dir)
    {
      IpAddress = ip;
      FileName = file;
      DestDirectory = dir;
    }
  }
}
