/*
 * Exposes FileBrowserItem as a GraphQL output type, inferring its fields from the public
 * properties.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserItemObjectType : ObjectType<FileBrowserItem>
{
}
