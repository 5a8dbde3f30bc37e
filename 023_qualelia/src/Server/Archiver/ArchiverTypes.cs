/*
 * Declares the archiver's shared enums for file status, cleanup, data store kinds, file naming,
 * filtering, profiles, subdirectories and triggers, plus a callback that resolves HD conflicts
 * within a timeout.
 */
using System;

namespace qualelia.Server.Archiver
{
  /// <summary>
  /// Callback interface for HD conflicts
  /// </summary>
  public interface IHDConflictCallback
  {
    /// <summary>
    /// Both the conflict list and the returned resolution are passed as untyped objects.
    /// </summary>
    object ResolveHDConflicts(Object conflictList, int secTimeout);
  }

  public enum ArchiverFileStatusEnum
  {
    Stopped,
    WaitForTrigger,
    Recording,
    PostTrigger,
    PausedWaitForTrigger,
    PausedRecording,
    PausedPostTrigger
  }

  public enum CleanupModeEnum
  {
    Quota,
    MinFreeSpace,
    MaxNrFiles
  }

  /// <summary>
  /// Each store type is a distinct bit, so types combine; All is 0x1F and AllNoQdr is 0x1D, All
  /// with Qdr's 0x2 cleared.
  /// </summary>
  [Flags]
  public enum DataStoreType
  {
    Normal = 0x00000001,
    Qdr = 0x00000002,
    HdTime = 0x00000004,
    HdEvent = 0x00000008,
    HdLength = 0x00000010,
    All = Normal | Qdr | HdTime | HdEvent | HdLength,
    AllNoQdr = Normal | HdTime | HdEvent | HdLength
  }

  public enum EventFloatFormatPlusSign
  {
    ShowSpace,
    ShowPlus,
    DoNotShow
  }

  public enum FileConfigModeEnum
  {
    Full,
    Server,
    Trigger
  }

  /// <summary>
  /// None is zero, so a bitwise test against it always matches; Default is Base | Index, giving
  /// 0x3.
  /// </summary>
  [Flags]
  public enum FileNamingEnum
  {
    None = 0,
    Base = 0x00000001,
    Index = 0x00000002,
    Date = 0x00000004,
    Techno = 0x00000008,
    Trigger = 0x00000010,
    Default = Base | Index
  }

  public enum FilteringMode
  {
    None,
    Average,
    Min,
    Max
  }

  public enum HDArchiverLevelStatusEnum
  {
    Stopped,
    Disconnected,
    Recording
  }

  public enum ProfileType
  {
    Normal,
    Ne,
    Qdr,
    Length,
    Nc
  }

  public enum SubdirectoryOrganization
  {
    None,
    Hour,
    Day,
    Month,
    Week
  }

  public enum TriggerHandlingMode
  {
    Ignore,
    Overlapped,
    Extend,
    StartNew
  }

  public enum TriggerType
  {
    RisingEdge,
    FallingEdge,
    AboveLevel,
    BelowLevel
  }
}  // namespace qualelia.Server.Archiver
