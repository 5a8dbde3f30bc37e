namespace beldaLor.Computation.FileSystems;

/// <summary>
/// What happened to a file or directory that a <see cref="FileSystemMonitor"/> watches.
/// </summary>
public enum FileSystemChange
{
    Created,

    Changed,

    Deleted,

    Renamed
}
