/*
 * Names the kinds of tile signal group item, from Virtual to Reference.
 */
namespace beldaLor.Domain.Entities.TileSignalGroupItems
{
    public enum TileSignalGroupItemDiscriminator
    {
        VirtualTileSignalGroupItem,
        SelectedTileSignalGroupItem,
        CategoryTileSignalGroupItem,
        OrderTileSignalGroupItem,
        ReferenceTileSignalGroupItem
    }
}
