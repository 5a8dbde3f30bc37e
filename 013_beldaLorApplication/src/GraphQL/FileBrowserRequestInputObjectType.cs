/*
 * Binds FileBrowserRequest as a GraphQL input type through the shared request input base.
 */
using System.IO.Compression;

namespace beldaLor.Application.GraphQL;

public class FileBrowserRequestInputObjectType : ApiRequestInputObjectType<FileBrowserRequest>
{
}
