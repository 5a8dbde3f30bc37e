/*
 * Response that adds the listed file-browser items to the inherited Guid, severity and errors.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserResponce : GraphQlResponse
{
    public IEnumerable<FileBrowserItem>? FileBrowserItems { get; }
}
