using System.Threading.Channels;
using beldaLor.Computation.FileSystems;

namespace beldaLor.Tests.Computation;

public class FileSystemMonitorTests
{
    [Fact]
    public async Task ReportsFilesCreatedRenamedAndDeletedBelowTheDirectory()
    {
        var folder = Directory.CreateTempSubdirectory("monitor");
        var events = Channel.CreateUnbounded<FileSystemEvent>();
        using var monitor = new FileSystemMonitor(folder, e => events.Writer.TryWrite(e));
        string first = Path.Combine(folder.FullName, "a.txt");
        string second = Path.Combine(folder.FullName, "b.txt");

        File.WriteAllText(first, "1");
        var created = await NextAsync(events, FileSystemChange.Created);
        File.Move(first, second);
        var renamed = await NextAsync(events, FileSystemChange.Renamed);
        File.Delete(second);
        var deleted = await NextAsync(events, FileSystemChange.Deleted);

        Assert.Equal(("a.txt", first, false), (created.NewName, created.NewFullPath, created.Directory));
        Assert.Null(created.OldFullPath);
        Assert.Equal(("a.txt", "b.txt", second), (renamed.OldName, renamed.NewName, renamed.NewFullPath));
        Assert.Equal((second, null), (deleted.OldFullPath, deleted.NewFullPath));
        folder.Delete(true);
    }

    [Fact]
    public async Task ADeletedDirectoryIsRecognisedByTheFilesThatWereBelowIt()
    {
        var folder = Directory.CreateTempSubdirectory("monitor");
        var sub = folder.CreateSubdirectory("sub");
        File.WriteAllText(Path.Combine(sub.FullName, "c.txt"), "1");
        var events = Channel.CreateUnbounded<FileSystemEvent>();
        using var monitor = new FileSystemMonitor(folder, e => events.Writer.TryWrite(e));

        sub.Delete(true);
        FileSystemEvent deleted;
        do
            deleted = await NextAsync(events, FileSystemChange.Deleted);
        while (deleted.OldFullPath != sub.FullName);

        Assert.True(deleted.Directory);
        folder.Delete(true);
    }

    private static async Task<FileSystemEvent> NextAsync(Channel<FileSystemEvent> events, FileSystemChange change)
    {
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        while (true)
        {
            var fileSystemEvent = await events.Reader.ReadAsync(timeout.Token);
            if (fileSystemEvent.FileSystemChange == change)
                return fileSystemEvent;
        }
    }
}
