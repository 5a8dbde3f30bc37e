/*
 * Describes one file system change as a readonly struct: a change kind, a timestamp, a directory
 * flag, and nullable old and new names and full paths.
 */
namespace beldaLor.Computation.FileSystems;

public readonly struct FileSystemEvent
{
    public readonly string? NewName { get; }
    public readonly string? OldName { get; }
    public readonly bool Directory { get; }
    public readonly string? NewFullPath { get; }
    public readonly FileSystemChange FileSystemChange { get; }
    public readonly DateTime Timestamp { get; }
    public readonly string? OldFullPath { get; }
}
