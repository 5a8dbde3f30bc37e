/*
 * Holds a static extensions class and two data shapes. The first is a browse request with a path,
 * a force flag and an extension list. The second describes a path by its name, extension, full
 * name and parent.
 */
namespace beldaLor.Application.Controllers.FileBrowsers
{
    public static class FileBrowserExtensions
    {
    }

    public class BrowseRequest
    {
        public string Path { get; set; }
        public bool Force { get; set; }
        public string[] Extensions { get; set; }
    }

    public class PathInfo
    {
        public string ParentFullName { get; set; }
        public string FullName { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
    }
}
