/*
 * Extends an existing GraphQL object type with the fields inferred from FileBrowserQuery.
 */
namespace beldaLor.Application.GraphQL;

public sealed class FileBrowserQueryObjectType : ObjectTypeExtension<FileBrowserQuery>
{
}
