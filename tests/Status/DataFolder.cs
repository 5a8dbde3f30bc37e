#if NETFRAMEWORK
namespace beldaLor.Tests.Status;

/// <summary>
/// The program's shared data folder (CommonApplicationData + qualelia\beldaLor; under Mono
/// /usr/share/qualelia\beldaLor, one folder name). Files written here are removed afterwards, and
/// a config.json that was there is put back.
/// </summary>
public sealed class DataFolder : IDisposable
{
    public static readonly string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "qualelia\\beldaLor");

    private readonly bool _existed = Directory.Exists(Path);
    private readonly List<string> _written = new List<string>();
    private readonly Dictionary<string, byte[]> _saved = new Dictionary<string, byte[]>();

    public void Write(string relativePath, string text)
    {
        var file = System.IO.Path.Combine(Path, relativePath);
        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
        if (File.Exists(file) && !_saved.ContainsKey(file))
            _saved[file] = File.ReadAllBytes(file);
        _written.Add(file);
        File.WriteAllText(file, text);
    }

    public void Dispose()
    {
        foreach (var file in _written)
            File.Delete(file);
        foreach (var saved in _saved)
            File.WriteAllBytes(saved.Key, saved.Value);
        if (!_existed)
            Directory.Delete(Path, true);
    }
}

[CollectionDefinition("data folder", DisableParallelization = true)]
public class DataFolderCollection
{
}
#endif
