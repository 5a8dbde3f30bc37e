using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Channels;
using Microsoft.Extensions.Logging;

namespace beldaLor.Computation.FileSystems;

public sealed partial class FileSystemMonitor : IDisposable
{
    /// <summary>
    /// Events pass through this channel so they can be handled apart from the watcher's own
    /// callbacks.
    /// </summary>
    private Channel<FileSystemEvent> FileSystemEventChannel { get; }
    private DirectoryInfo DirectoryInfo { get; }
    private FileSystemWatcher FileSystemWatcher { get; }
    private Action<FileSystemEvent> FileSystemEventAction { get; }
    /// <summary>
    /// Marks disposal so the monitor can tell it has already been disposed.
    /// </summary>
    private bool Disposed { get; set; }
    /// <summary>
    /// Maps a path to a timestamp; the concurrent dictionary allows access from more than one
    /// thread.
    /// </summary>
    private ConcurrentDictionary<string, DateTime> Snapshot { get; }

    /// <summary>
    /// Watches the directory and everything below it. The action gets the events one at a time,
    /// in the order they happened, on a worker task.
    /// </summary>
    public FileSystemMonitor(DirectoryInfo directoryInfo, Action<FileSystemEvent> fileSystemEventAction)
    {
        DirectoryInfo = directoryInfo;
        FileSystemEventAction = fileSystemEventAction;
        Snapshot = new ConcurrentDictionary<string, DateTime>(directoryInfo
            .EnumerateFileSystemInfos("*", SearchOption.AllDirectories)
            .Select(info => KeyValuePair.Create(SnapshotKey(info.FullName, info is DirectoryInfo), info.LastWriteTimeUtc)));
        FileSystemEventChannel = Channel.CreateUnbounded<FileSystemEvent>(new UnboundedChannelOptions { SingleReader = true });
        FileSystemWatcher = new FileSystemWatcher(directoryInfo.FullName)
        {
            IncludeSubdirectories = true,
            NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.Size
        };
        FileSystemWatcher.Created += OnCreated;
        FileSystemWatcher.Changed += OnChanged;
        FileSystemWatcher.Deleted += OnDeleted;
        FileSystemWatcher.Renamed += OnRenamed;
        FileSystemWatcher.EnableRaisingEvents = true;
        _ = Task.Run(HandleFileSystemEventsAsync);
    }

    private void OnCreated(object sender, FileSystemEventArgs e)
    {
        var directory = System.IO.Directory.Exists(e.FullPath);
        Snapshot[SnapshotKey(e.FullPath, directory)] = File.GetLastWriteTimeUtc(e.FullPath);
        Publish(FileSystemChange.Created, directory, null, null, e.Name, e.FullPath);
    }

    /// <summary>
    /// The watcher raises Changed several times for one write, and for a directory whenever its
    /// content changes: only a file whose last write time differs from the snapshot's is reported.
    /// </summary>
    private void OnChanged(object sender, FileSystemEventArgs e)
    {
        if (!File.Exists(e.FullPath))
            return;

        var lastWriteTime = File.GetLastWriteTimeUtc(e.FullPath);
        if (Snapshot.TryGetValue(e.FullPath, out var known) && known == lastWriteTime)
            return;

        Snapshot[e.FullPath] = lastWriteTime;
        Publish(FileSystemChange.Changed, false, null, null, e.Name, e.FullPath);
    }

    /// <summary>
    /// The deleted path no longer tells what it was: the snapshot does, as it keeps directories
    /// with a trailing separator, below themselves.
    /// </summary>
    private void OnDeleted(object sender, FileSystemEventArgs e)
    {
        var below = SnapshotBelow(e.FullPath);
        foreach (var path in below.Append(e.FullPath))
            Snapshot.TryRemove(path, out _);
        Publish(FileSystemChange.Deleted, below.Count > 0, e.Name, e.FullPath, null, null);
    }

    private void OnRenamed(object sender, RenamedEventArgs e)
    {
        foreach (var path in SnapshotBelow(e.OldFullPath).Append(e.OldFullPath))
            if (Snapshot.TryRemove(path, out var lastWriteTime))
                Snapshot[e.FullPath + path[e.OldFullPath.Length..]] = lastWriteTime;
        Publish(FileSystemChange.Renamed, System.IO.Directory.Exists(e.FullPath), e.OldName, e.OldFullPath, e.Name, e.FullPath);
    }

    private static string SnapshotKey(string path, bool directory) =>
        directory ? path + Path.DirectorySeparatorChar : path;

    private List<string> SnapshotBelow(string directoryPath) =>
        Snapshot.Keys.Where(path => path.StartsWith(directoryPath + Path.DirectorySeparatorChar, StringComparison.Ordinal)).ToList();

    private void Publish(FileSystemChange change, bool directory, string? oldName, string? oldFullPath,
        string? newName, string? newFullPath)
    {
        FileSystemEventChannel.Writer.TryWrite(
            new FileSystemEvent(change, directory, DateTime.UtcNow, oldName, oldFullPath, newName, newFullPath));
    }

    private async Task HandleFileSystemEventsAsync()
    {
        await foreach (var fileSystemEvent in FileSystemEventChannel.Reader.ReadAllAsync())
            FileSystemEventAction(fileSystemEvent);
    }

    public void Dispose()
    {
        if (Disposed)
            return;

        Disposed = true;
        FileSystemWatcher.Dispose();
        FileSystemEventChannel.Writer.TryComplete();
    }
}
