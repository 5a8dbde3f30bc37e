/*
 * Holds a FileSystemWatcher, a channel of FileSystemEvent values, a callback, and a concurrent
 * snapshot of path strings to times. Dispose can be called more than once.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Channels;
using Microsoft.Extensions.Logging;

namespace beldaLor.Computation.FileSystems;

public sealed partial class FileSystemMonitor : IDisposable
{
    private Channel<FileSystemEvent> FileSystemEventChannel { get; }
    private DirectoryInfo DirectoryInfo { get; }
    private FileSystemWatcher FileSystemWatcher { get; }
    private Action<FileSystemEvent> FileSystemEventAction { get; }
    private bool Disposed { get; set; }
    private ConcurrentDictionary<string, DateTime> Snapshot { get; }

    public void Dispose()
    {
        if (Disposed)
            return;

        // The flag is set first, so a repeated call returns early instead of disposing again.
        Disposed = true;
        FileSystemWatcher.Dispose();
        // TryComplete does not throw if the writer is already completed.
        FileSystemEventChannel.Writer.TryComplete();
    }
}
