/*
 * Holds no state or members; its parameterless constructor is all the query type needs.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserQuery
{
    public FileBrowserQuery()
    {
    }
}
