/*
 * Applies a selected item request to an entity by handing the whole copy to the managed base
 * Update.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class SelectedTileSignalGroupItemRequest : ManagedTileSignalGroupItemRequest
{
    /// <summary>
    /// Updates the entity in place and returns it typed as SelectedTileSignalGroupItem.
    /// </summary>
    public SelectedTileSignalGroupItem Update(SelectedTileSignalGroupItem selectedTileSignalGroupItem)
    {
        base.Update(selectedTileSignalGroupItem);
        return selectedTileSignalGroupItem;
    }
}
