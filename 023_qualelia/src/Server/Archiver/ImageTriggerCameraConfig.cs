/*
 * Per-camera archive settings, a directory name and a file quota. They can be compared, written to
 * and read from XML, and turned into a quota-based cleanup configuration built on the server's
 * file settings.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
  [Serializable]
  public class ImageTriggerCameraConfig
  {
    protected string directory;

    public string Directory
    {
      get { return directory; }
      set { directory = value; }
    }

    protected int quota;

    public int Quota
    {
      get { return quota; }
      set { quota = value; }
    }

    /// <summary>
    /// With an empty directory, Path.Combine returns the server's own base and backup paths for
    /// cleanup; the quota defaults to 1000.
    /// </summary>
    public ImageTriggerCameraConfig()
    {
      directory = "";
      quota = 1000;
    }

    /// <summary>
    /// Index 3, for example, gives the directory "Camera 3".
    /// </summary>
    public ImageTriggerCameraConfig(int index)
    {
      directory = "Camera " + index.ToString();
      quota = 1000;
    }

    /// <summary>
    /// Equal only when both the directory text, compared ordinally and case-sensitively, and the
    /// quota match; null gives false.
    /// </summary>
    public virtual bool IsSame(ImageTriggerCameraConfig other)
    {
      if (other == null)
      {
        return false;
      }

      if (directory != other.directory)
      {
        return false;
      }

      if (quota != other.quota)
      {
        return false;
      }

      return true;
    }

    //used to delete files, by server
    public ArchiverFileConfiguration GetFileConfigForCleanup(
      ArchiverFileConfiguration serverFileConfig, string fileExtensions)
    {
      // Copies the server's drive credentials and folder layout but places the base and backup
      // paths under this camera's directory, and forces automatic quota cleanup with this camera's
      // quota. For example, a server base of Archive plus Camera 3 gives Archive\Camera 3.
      ArchiverFileConfiguration fileConfig = new ArchiverFileConfiguration(0);
      fileConfig.BaseDirectory = System.IO.Path.Combine(serverFileConfig.BaseDirectory, Directory);
      fileConfig.BackupDirectory = System.IO.Path.Combine(serverFileConfig.BackupDirectory, Directory);
      fileConfig.DriveUserName = serverFileConfig.DriveUserName;
      fileConfig.DrivePassword = serverFileConfig.DrivePassword;
      fileConfig.MaxSubdirs = serverFileConfig.MaxSubdirs;
      fileConfig.SubDirOrg = serverFileConfig.SubDirOrg;
      fileConfig.StartOfDay = serverFileConfig.StartOfDay;
      fileConfig.FirstDayOfWeek = serverFileConfig.FirstDayOfWeek;
      fileConfig.WeekRule = serverFileConfig.WeekRule;
      fileConfig.SplitSubdirs = serverFileConfig.SplitSubdirs;
      fileConfig.ResetFileIndexOnNewDir = serverFileConfig.ResetFileIndexOnNewDir;
      fileConfig.Use4NumberYears = serverFileConfig.Use4NumberYears;
      fileConfig.AutoCleanup = true;
      fileConfig.CleanupMode = CleanupModeEnum.Quota;
      fileConfig.Quota = Quota;
      fileConfig.KeepMinFiles = false;
      fileConfig.FileExtension = fileExtensions;
      return fileConfig;
    }

    public virtual void SaveToXml(System.Xml.XmlWriter xmlOut, bool bFull)
    {
      XmlHelper.AddElement(xmlOut, "Directory", directory);
      XmlHelper.AddElement(xmlOut, "Quota", quota);
    }

    public virtual void LoadFromXml(System.Xml.XmlNode node, int version)
    {
      // The current values are passed as the defaults, so missing elements keep what the object
      // already holds.
      directory = XmlHelper.LoadElementString(node, "Directory", directory);
      quota = XmlHelper.LoadElementInt(node, "Quota", quota);
    }
  }
}
