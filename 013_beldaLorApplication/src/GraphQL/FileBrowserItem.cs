/*
 * Describes one file-system entry: its name, extension, parent path, full path and whether it is a
 * directory.
 */
namespace beldaLor.Application.GraphQL;

public class FileBrowserItem
{
    public string Extension { get; }
    public string Name { get; }
    public string ParentFullName { get; }
    public bool IsDirectory { get; }
    public string FullName { get; }
}
