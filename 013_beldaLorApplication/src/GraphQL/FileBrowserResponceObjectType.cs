/*
 * Exposes FileBrowserResponce as a GraphQL output type through the common response object base.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserResponceObjectType : GraphQlResponseObjectType<FileBrowserResponce>
{
}
