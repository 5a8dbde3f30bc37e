using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed partial class TileMutation
{
}

/// <summary>
/// Adds tile create, update and remove fields onto TileMutation.
/// </summary>
public sealed class TileMutationObjectType : ObjectTypeExtension<TileMutation>
{
    public TileMutationObjectType()
        : base(descriptor =>
        {
            // The name must equal the extended type's name, or the fields end up on a separate
            // type.
            descriptor.Name(nameof(TileMutation));

            // The null and 0 only select the resolver method. Tile mutations return the concrete
            // tile object type directly, with no DataObjectType wrapper.
            descriptor.Field(_ => _.CreateBarTile(null))
                .Type<NonNullType<BarTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BarTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateBarTile(null))
                .Type<NonNullType<BarTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BarTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // Remove takes its argument from the method parameter and returns the tile as a
            // non-null result.
            descriptor.Field(_ => _.RemoveBarTile(0))
                .Type<NonNullType<BarTileObjectType>>()
                .ConfigureOperationHandler();

            // Each tile kind repeats the same three fields. A new kind needs all three, plus its
            // object and input types.
            descriptor.Field(_ => _.CreateGridTile(null))
                .Type<NonNullType<GridTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GridTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateGridTile(null))
                .Type<NonNullType<GridTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GridTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveGridTile(0))
                .Type<NonNullType<GridTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateDocumentTile(null))
                .Type<NonNullType<DocumentTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<DocumentTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateDocumentTile(null))
                .Type<NonNullType<DocumentTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<DocumentTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveDocumentTile(0))
                .Type<NonNullType<DocumentTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateBulletTile(null))
                .Type<NonNullType<BulletTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BulletTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateBulletTile(null))
                .Type<NonNullType<BulletTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BulletTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveBulletTile(0))
                .Type<NonNullType<BulletTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateLineTile(null))
                .Type<NonNullType<LineTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<LineTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateLineTile(null))
                .Type<NonNullType<LineTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<LineTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveLineTile(0))
                .Type<NonNullType<LineTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateHeatmapTile(null))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HeatmapTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateHeatmapTile(null))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HeatmapTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveHeatmapTile(0))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .ConfigureOperationHandler();

            // ValueTile fields use ValueTileObjectType and ValueTileRequestInputObjectType.
            descriptor.Field(_ => _.CreateValueTile(null))
                .Type<NonNullType<ValueTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ValueTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateValueTile(null))
                .Type<NonNullType<ValueTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ValueTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveValueTile(0))
                .Type<NonNullType<ValueTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateScatterTile(null))
                .Type<NonNullType<ScatterTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ScatterTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateScatterTile(null))
                .Type<NonNullType<ScatterTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ScatterTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveScatterTile(0))
                .Type<NonNullType<ScatterTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateTableTile(null))
                .Type<NonNullType<TableTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<TableTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateTableTile(null))
                .Type<NonNullType<TableTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<TableTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveTableTile(0))
                .Type<NonNullType<TableTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateHistogramTile(null))
                .Type<NonNullType<HistogramTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HistogramTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateHistogramTile(null))
                .Type<NonNullType<HistogramTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HistogramTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveHistogramTile(0))
                .Type<NonNullType<HistogramTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreatePieTile(null))
                .Type<NonNullType<PieTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<PieTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdatePieTile(null))
                .Type<NonNullType<PieTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<PieTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemovePieTile(0))
                .Type<NonNullType<PieTileObjectType>>()
                .ConfigureOperationHandler();

            // Gauge tiles are registered last; order only affects how the schema lists them.
            descriptor.Field(_ => _.CreateGaugeTile(null))
                .Type<NonNullType<GaugeTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GaugeTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateGaugeTile(null))
                .Type<NonNullType<GaugeTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GaugeTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveGaugeTile(0))
                .Type<NonNullType<GaugeTileObjectType>>()
                .ConfigureOperationHandler();
        })
    {
    }
}
