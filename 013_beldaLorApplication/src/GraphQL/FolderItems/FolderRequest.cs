/*
 * Folder request that adds only an access level to the shared folder-item fields.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.FolderItems;
public class FolderRequest : FolderItemRequest
{
    public AccessLevel Access { get; set; }
}
