/*
 * Create, update and remove mutations for twelve tile kinds. TileMutation gets a TileResolver
 * through its primary constructor, and each method hands its request or id straight to the
 * resolver's generic CreateAsync, UpdateAsync or DeleteAsync, with the concrete tile entity as the
 * type argument. TileMutationObjectType then exposes every method as a field of the schema type
 * TileMutation. Each field returns the kind's object type as a non-null result, and each ends with
 * ConfigureOperationHandler. Create and update fields also take a non-null argument named tile,
 * typed as the kind's request input type.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Tile mutations: update acts on the tile the request's id names, remove on the tile with the id.
/// </summary>
public sealed partial class TileMutation(TileResolver resolver)
{
    /// <summary>
    /// The type argument, not the request class, names the entity the resolver creates; the request
    /// is passed on as received.
    /// </summary>
    public Task<BarTile> CreateBarTile(BarTileRequest tile) => resolver.CreateAsync<BarTile>(tile);

    /// <summary>
    /// The id comes from inside the request, inherited from EntityRequest, so clients send it as
    /// part of the tile input rather than as a separate argument.
    /// </summary>
    public Task<BarTile?> UpdateBarTile(BarTileRequest tile) => resolver.UpdateAsync<BarTile>(tile.Id, tile);

    /// <summary>
    /// Whatever DeleteAsync yields, null included, is returned unchanged.
    /// </summary>
    public Task<BarTile?> RemoveBarTile(Guid id) => resolver.DeleteAsync<BarTile>(id);

    /// <summary>
    /// Grid tiles go through the same generic calls as every other kind; nothing here treats them
    /// specially.
    /// </summary>
    public Task<GridTile> CreateGridTile(GridTileRequest tile) => resolver.CreateAsync<GridTile>(tile);

    public Task<GridTile?> UpdateGridTile(GridTileRequest tile) => resolver.UpdateAsync<GridTile>(tile.Id, tile);

    /// <summary>
    /// Remove takes a bare Guid rather than a request, so only the id reaches the resolver.
    /// </summary>
    public Task<GridTile?> RemoveGridTile(Guid id) => resolver.DeleteAsync<GridTile>(id);

    public Task<DocumentTile> CreateDocumentTile(DocumentTileRequest tile) => resolver.CreateAsync<DocumentTile>(tile);

    public Task<DocumentTile?> UpdateDocumentTile(DocumentTileRequest tile) => resolver.UpdateAsync<DocumentTile>(tile.Id, tile);

    public Task<DocumentTile?> RemoveDocumentTile(Guid id) => resolver.DeleteAsync<DocumentTile>(id);

    public Task<BulletTile> CreateBulletTile(BulletTileRequest tile) => resolver.CreateAsync<BulletTile>(tile);

    public Task<BulletTile?> UpdateBulletTile(BulletTileRequest tile) => resolver.UpdateAsync<BulletTile>(tile.Id, tile);

    public Task<BulletTile?> RemoveBulletTile(Guid id) => resolver.DeleteAsync<BulletTile>(id);

    /// <summary>
    /// Each method is a single expression, so the Task returned is the resolver's own, with no
    /// await or extra step in between.
    /// </summary>
    public Task<LineTile> CreateLineTile(LineTileRequest tile) => resolver.CreateAsync<LineTile>(tile);

    public Task<LineTile?> UpdateLineTile(LineTileRequest tile) => resolver.UpdateAsync<LineTile>(tile.Id, tile);

    public Task<LineTile?> RemoveLineTile(Guid id) => resolver.DeleteAsync<LineTile>(id);

    public Task<HeatmapTile> CreateHeatmapTile(HeatmapTileRequest tile) => resolver.CreateAsync<HeatmapTile>(tile);

    public Task<HeatmapTile?> UpdateHeatmapTile(HeatmapTileRequest tile) => resolver.UpdateAsync<HeatmapTile>(tile.Id, tile);

    public Task<HeatmapTile?> RemoveHeatmapTile(Guid id) => resolver.DeleteAsync<HeatmapTile>(id);

    /// <summary>
    /// ValueTileRequest carries both an AggregationTypes array and a single AggregationType, and
    /// both reach the resolver inside the request as sent.
    /// </summary>
    public Task<ValueTile> CreateValueTile(ValueTileRequest tile) => resolver.CreateAsync<ValueTile>(tile);

    public Task<ValueTile?> UpdateValueTile(ValueTileRequest tile) => resolver.UpdateAsync<ValueTile>(tile.Id, tile);

    public Task<ValueTile?> RemoveValueTile(Guid id) => resolver.DeleteAsync<ValueTile>(id);

    public Task<ScatterTile> CreateScatterTile(ScatterTileRequest tile) => resolver.CreateAsync<ScatterTile>(tile);

    public Task<ScatterTile?> UpdateScatterTile(ScatterTileRequest tile) => resolver.UpdateAsync<ScatterTile>(tile.Id, tile);

    public Task<ScatterTile?> RemoveScatterTile(Guid id) => resolver.DeleteAsync<ScatterTile>(id);

    public Task<TableTile> CreateTableTile(TableTileRequest tile) => resolver.CreateAsync<TableTile>(tile);

    public Task<TableTile?> UpdateTableTile(TableTileRequest tile) => resolver.UpdateAsync<TableTile>(tile.Id, tile);

    public Task<TableTile?> RemoveTableTile(Guid id) => resolver.DeleteAsync<TableTile>(id);

    /// <summary>
    /// Histogram settings such as BinValue travel inside the request object; this class never reads
    /// them.
    /// </summary>
    public Task<HistogramTile> CreateHistogramTile(HistogramTileRequest tile) => resolver.CreateAsync<HistogramTile>(tile);

    public Task<HistogramTile?> UpdateHistogramTile(HistogramTileRequest tile) => resolver.UpdateAsync<HistogramTile>(tile.Id, tile);

    public Task<HistogramTile?> RemoveHistogramTile(Guid id) => resolver.DeleteAsync<HistogramTile>(id);

    /// <summary>
    /// Nothing in this method checks CategoryLimit or the other pie settings.
    /// </summary>
    public Task<PieTile> CreatePieTile(PieTileRequest tile) => resolver.CreateAsync<PieTile>(tile);

    public Task<PieTile?> UpdatePieTile(PieTileRequest tile) => resolver.UpdateAsync<PieTile>(tile.Id, tile);

    public Task<PieTile?> RemovePieTile(Guid id) => resolver.DeleteAsync<PieTile>(id);

    /// <summary>
    /// Gauge is the last kind; a new kind needs all three methods here and matching fields in
    /// TileMutationObjectType below.
    /// </summary>
    public Task<GaugeTile> CreateGaugeTile(GaugeTileRequest tile) => resolver.CreateAsync<GaugeTile>(tile);

    public Task<GaugeTile?> UpdateGaugeTile(GaugeTileRequest tile) => resolver.UpdateAsync<GaugeTile>(tile.Id, tile);

    public Task<GaugeTile?> RemoveGaugeTile(Guid id) => resolver.DeleteAsync<GaugeTile>(id);
}

/// <summary>
/// Declares each TileMutation method as a field with explicit result and argument types, instead of
/// leaving them to inference.
/// </summary>
public sealed class TileMutationObjectType : ObjectTypeExtension<TileMutation>
{
    public TileMutationObjectType()
        : base(descriptor =>
        {
            // The extension's name must equal the extended type's name, and nameof ties it to the
            // TileMutation class.
            descriptor.Name(nameof(TileMutation));

            // The null and default only select the resolver method. Tile mutations return the concrete
            // tile object type directly, with no DataObjectType wrapper.
            descriptor.Field(_ => _.CreateBarTile(null))
                .Type<NonNullType<BarTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BarTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // UpdateBarTile returns BarTile?, but the field is non-null, so a null result becomes
            // a field error and the null moves up to the parent field.
            descriptor.Field(_ => _.UpdateBarTile(null))
                .Type<NonNullType<BarTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BarTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // With no Argument call, the id argument is inferred from RemoveBarTile's Guid
            // parameter and keeps that parameter's name.
            descriptor.Field(_ => _.RemoveBarTile(default))
                .Type<NonNullType<BarTileObjectType>>()
                .ConfigureOperationHandler();

            // NonNullType on tile makes GraphQL validation refuse a create or update without input
            // before the method runs.
            descriptor.Field(_ => _.CreateGridTile(null))
                .Type<NonNullType<GridTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GridTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateGridTile(null))
                .Type<NonNullType<GridTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GridTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveGridTile(default))
                .Type<NonNullType<GridTileObjectType>>()
                .ConfigureOperationHandler();

            // Each block repeats the bar pattern, changing only the object type and the input
            // type, and both must name the same kind as the method.
            descriptor.Field(_ => _.CreateDocumentTile(null))
                .Type<NonNullType<DocumentTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<DocumentTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateDocumentTile(null))
                .Type<NonNullType<DocumentTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<DocumentTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveDocumentTile(default))
                .Type<NonNullType<DocumentTileObjectType>>()
                .ConfigureOperationHandler();

            // Clients send their input under the name tile, so renaming it changes the public
            // schema for every request that uses it.
            descriptor.Field(_ => _.CreateBulletTile(null))
                .Type<NonNullType<BulletTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BulletTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateBulletTile(null))
                .Type<NonNullType<BulletTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<BulletTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveBulletTile(default))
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
            descriptor.Field(_ => _.RemoveLineTile(default))
                .Type<NonNullType<LineTileObjectType>>()
                .ConfigureOperationHandler();

            // Heatmap fields use HeatmapTileObjectType; changing a method's return entity means
            // switching this object type too.
            descriptor.Field(_ => _.CreateHeatmapTile(null))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HeatmapTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateHeatmapTile(null))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HeatmapTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveHeatmapTile(default))
                .Type<NonNullType<HeatmapTileObjectType>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateValueTile(null))
                .Type<NonNullType<ValueTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ValueTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateValueTile(null))
                .Type<NonNullType<ValueTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ValueTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveValueTile(default))
                .Type<NonNullType<ValueTileObjectType>>()
                .ConfigureOperationHandler();

            // Remove fields still set their result type, so a removed scatter tile is read with
            // the same selections as a created one.
            descriptor.Field(_ => _.CreateScatterTile(null))
                .Type<NonNullType<ScatterTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ScatterTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateScatterTile(null))
                .Type<NonNullType<ScatterTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<ScatterTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveScatterTile(default))
                .Type<NonNullType<ScatterTileObjectType>>()
                .ConfigureOperationHandler();

            // TableTile's extra request members travel inside the same tile argument; no field
            // declares per-kind arguments.
            descriptor.Field(_ => _.CreateTableTile(null))
                .Type<NonNullType<TableTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<TableTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateTableTile(null))
                .Type<NonNullType<TableTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<TableTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveTableTile(default))
                .Type<NonNullType<TableTileObjectType>>()
                .ConfigureOperationHandler();

            // Create and update of a kind share one input type, so a member added to
            // HistogramTileRequest is accepted by both.
            descriptor.Field(_ => _.CreateHistogramTile(null))
                .Type<NonNullType<HistogramTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HistogramTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateHistogramTile(null))
                .Type<NonNullType<HistogramTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<HistogramTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveHistogramTile(default))
                .Type<NonNullType<HistogramTileObjectType>>()
                .ConfigureOperationHandler();

            // Each Field call picks its method by expression, so the order of these blocks has no
            // effect on which method a field calls.
            descriptor.Field(_ => _.CreatePieTile(null))
                .Type<NonNullType<PieTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<PieTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdatePieTile(null))
                .Type<NonNullType<PieTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<PieTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemovePieTile(default))
                .Type<NonNullType<PieTileObjectType>>()
                .ConfigureOperationHandler();

            // Leaving ConfigureOperationHandler off a field would drop whatever it adds for the
            // other fields.
            descriptor.Field(_ => _.CreateGaugeTile(null))
                .Type<NonNullType<GaugeTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GaugeTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateGaugeTile(null))
                .Type<NonNullType<GaugeTileObjectType>>()
                .Argument("tile", a => a.Type<NonNullType<GaugeTileRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveGaugeTile(default))
                .Type<NonNullType<GaugeTileObjectType>>()
                .ConfigureOperationHandler();
        })
    {
    }
}
