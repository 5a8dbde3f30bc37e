/*
 * Join entity linking a Tile to a Datasource by their ids, with nullable navigation properties for
 * the linked objects; the parameterless constructor uses empty Guids.
 */
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities;

public sealed class TileDatasource : Entity
{
    public TileDatasource() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public TileDatasource(Guid id, Guid tileId, Guid datasourceId) : base(id)
    {
        TileId = tileId;
        DatasourceId = datasourceId;
    }

    public Guid TileId { get; set; }

    public Tile? Tile { get; set; }

    public Guid DatasourceId { get; set; }

    public Datasource? Datasource { get; set; }
}
