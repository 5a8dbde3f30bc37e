#if NETFRAMEWORK
using System.IO.Compression;
using System.Reflection;
using beldaLor.Status;
using beldaLor.Status.SupportFile;

namespace beldaLor.Tests.Status;

/// <summary>
/// The two support archives: the tray's "Save information for qualelia support" (ZipBuilder) and
/// the support file form (qualelia.Support).
/// </summary>
[Collection("data folder")]
public class SupportArchiveTests : IDisposable
{
    private readonly DataFolder _data = new DataFolder();
    private readonly string _zipFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");

    public SupportArchiveTests()
    {
        _data.Write("config.json", "{ \"Urls\": \"http://localhost:5000\" }");
        _data.Write(Path.Combine("log", "beldaLor.txt"), "started");
    }

    private static string Read(ZipArchive zip, string entryName)
    {
        var entry = zip.GetEntry(entryName);
        Assert.True(entry != null, entryName + " is missing; entries: " + string.Join(", ", zip.Entries.Select(e => e.FullName)));
        using (var reader = new StreamReader(entry.Open()))
            return reader.ReadToEnd();
    }

    [Fact]
    public void SaveInformationForSupportZipsSystemInformationSoftwareAndTheDataFolder()
    {
        var stream = new MemoryStream();

        ZipBuilder.Build(stream);

        using (var zip = new ZipArchive(new MemoryStream(stream.ToArray())))
        {
            Assert.Contains("\"MachineName\": \"" + Environment.MachineName + "\"", Read(zip, "system_info.txt"));
            Assert.StartsWith("Name\tVersion", Read(zip, "software_info.txt"));
            // The folder part of an entry name is cut off with Windows separators only, so under
            // Mono the entry keeps the full path.
            var dataFiles = zip.Entries.Where(e => e.FullName.Contains("beldaLor")).Select(e => e.FullName.Replace('\\', '/')).ToList();
            Assert.Contains(dataFiles, n => n.EndsWith("beldaLor/config.json"));
            Assert.Contains(dataFiles, n => n.EndsWith("beldaLor/log/beldaLor.txt"));
        }
    }

    [Fact]
    public void SupportFileFormZipsTheDataFolderAndTheCommonFiles()
    {
        using (var form = new FormSupportFile(_zipFile))
        {
            typeof(FormSupportFile).GetMethod("CreateSupportFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null });

            var status = typeof(FormSupportFile).GetField("status", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True((bool)status.GetType().GetMethod("IsSuccess").Invoke(status, null));
        }

        using (var zip = ZipFile.OpenRead(_zipFile))
        {
            Assert.Equal("started", Read(zip, "beldaLor/log/beldaLor.txt"));
            Assert.Contains("localhost:5000", Read(zip, "beldaLor/config.json"));
            Assert.Contains("\"ProcessorCount\": " + Environment.ProcessorCount, Read(zip, "system_info.txt"));
            Read(zip, "software_info.txt");
            Read(zip, "EventLogs/Application.txt");
            Read(zip, "EventLogs/System.txt");
        }
    }

    [Fact]
    public void SaveInformationForSupportSkipsADataFileThatCannotBeRead()
    {
        _data.Write(Path.Combine("log", "locked.txt"), "held");
        var stream = new MemoryStream();

        using (new FileStream(Path.Combine(DataFolder.Path, "log", "locked.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            ZipBuilder.Build(stream);

        using (var zip = new ZipArchive(new MemoryStream(stream.ToArray())))
        {
            var dataFiles = zip.Entries.Where(e => e.FullName.Contains("beldaLor")).Select(e => e.FullName.Replace('\\', '/')).ToList();
            Assert.DoesNotContain(dataFiles, n => n.EndsWith("beldaLor/log/locked.txt"));
            Assert.Contains(dataFiles, n => n.EndsWith("beldaLor/config.json"));
            Assert.Contains(dataFiles, n => n.EndsWith("beldaLor/log/beldaLor.txt"));
        }
    }

    [Fact]
    public void SupportFileFormReportsTheErrorWhenTheArchiveCannotBeWritten()
    {
        var unwritable = Path.Combine(_zipFile + ".missing", "support.zip");

        using (var form = new FormSupportFile(unwritable))
        {
            typeof(FormSupportFile).GetMethod("CreateSupportFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null });

            var status = typeof(FormSupportFile).GetField("status", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.False((bool)status.GetType().GetMethod("IsSuccess").Invoke(status, null));
            Assert.StartsWith(beldaLor.Status.Properties.Resources.SupportFile_Status_Error + ": ", (string)status.GetType().GetProperty("Status").GetValue(status));
        }
    }

    public void Dispose()
    {
        File.Delete(_zipFile);
        _data.Dispose();
    }
}
#endif
