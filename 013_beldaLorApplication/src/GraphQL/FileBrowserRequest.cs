/*
 * Request input for browsing files: a path, optional extension filters and a force flag, plus the
 * inherited Guid.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserRequest : GraphQlRequest
{
    public bool Force { get; set; }
    
    public IEnumerable<string>? Extensions { get; set; }

    public string? Path { get; set; }
}
