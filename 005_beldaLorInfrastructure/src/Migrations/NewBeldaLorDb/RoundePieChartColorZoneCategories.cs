/*
 * Rewrites the stored Category text of axis color zones on pie tiles so that numeric categories
 * carry a fixed number of decimal places. Up runs one SQL statement that starts from category
 * items on pie tiles and reaches each item's signal, the tile's Y axes and those axes' color
 * zones. It then chooses a decimal-place count, formats each numeric category, and writes back
 * only the values that change. Down is empty, so reverting this migration leaves the reformatted
 * categories in place.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RoundePieChartColorZoneCategories : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Codes come from the model: tile 6 is PieTile, item 2 is CategoryTileSignalGroupItem,
            // axis 1 is YAxis, zone 0 is AxisColorZone, and datasources 6 and 20 are Table and
            // HdTimeStore. The decimal-place count is taken from the tile item's DecimalPlaces
            // first, then from the signal's, then 2 when the signal's datasource is a Table or
            // HdTimeStore. With no count, the category stays as it is. A category is rewritten
            // only if it has a digit and, after trimming and dropping leading signs, holds only
            // digits and at most one dot. For example, "3.14159" with 2 places becomes "3.14", and
            // "1" with 2 places becomes "1.00".
            migrationBuilder.Sql(@"
                with TileSignalGroupItems as (
                     select
                            ntsgi.Id as TileSignalGroupItemId,
                            ntsgi.TileId,
                            ntsgi.SignalGroupItemId,
                            ntsgi.DecimalPlaces as TileSignalGroupItemDecimalPlaces
                       from NewTileSignalGroupItems ntsgi
                      inner join NewTiles nt on ntsgi.TileId = nt.Id and nt.TileDiscriminator = 6
                      where ntsgi.TileSignalGroupItemDiscriminator = 2
                 ),
                 NumericSignals as (
                     select 
                            tsgi.TileSignalGroupItemId,
                            tsgi.TileId,
                            tsgi.TileSignalGroupItemDecimalPlaces,
                            nsgi.Id as SignalGroupItemId,
                            nsgi.DecimalPlaces as SignalGroupItemDecimalPlaces,
                            nsgi.DatasourceId
                       from TileSignalGroupItems tsgi
                      inner join NewSignalGroupItems nsgi on tsgi.signalGroupItemId = nsgi.Id
                      where nsgi.DataType in ('2', '12', '3', '8', '9')
                 ),
                 ColorZones as (
                     select 
                            ns.TileSignalGroupItemId,
                            ns.TileId,
                            ns.SignalGroupItemId,
                            ns.TileSignalGroupItemDecimalPlaces,
                            ns.SignalGroupItemDecimalPlaces,
                            ns.DatasourceId,
                            ncz.Id as ColorZoneId,
                            ncz.Category,
                            na2.Id as AxisId
                       from NumericSignals ns
                      inner join NewAxes na2 on na2.TileId = ns.TileId and na2.AxisDiscriminator = 1
                       left join NewColorZones ncz ON ncz.axisId = na2.Id and ncz.ColorZoneDiscriminator = 0
                 ),
                 CalculatedDecimalPlaces as (
                     select 
                            cz.*,
                            case 
                                 when cz.TileSignalGroupItemDecimalPlaces is not null then cz.TileSignalGroupItemDecimalPlaces
                                 when cz.SignalGroupItemDecimalPlaces is not null then cz.SignalGroupItemDecimalPlaces
                                 else null
                             end as DecimalPlaces
                       from ColorZones cz
                 ),
                 Datasources as (
                     select 
                            cdp.*,
                            nsgi2.SignalGroupItemDiscriminator as DatasourceDiscriminator
                       from CalculatedDecimalPlaces cdp
                       left join NewSignalGroupItems nsgi on cdp.SignalGroupItemId = nsgi.Id 
                       left join NewSignalGroupItems nsgi2 on nsgi.DatasourceId = nsgi2.Id
                        and nsgi2.SignalGroupItemDiscriminator in ('6', '20') 
                 ),
                 FinalDecimalPlaces as (
                     select 
                            d.*,
                            case 
                                 when d.DecimalPlaces is not null then d.DecimalPlaces
                                 when d.DatasourceDiscriminator in ('6', '20') then 2
                                 else null
                             end as FinalDecimalPlaces
                       from Datasources d
                 ),
                 ParsedCategories as (
                     select 
                            fd.TileId,
                            fd.TileSignalGroupItemId,
                            fd.SignalGroupItemId,
                            fd.Category,
                            fd.ColorZoneId,
                            case 
                                 when fd.FinalDecimalPlaces is not null 
                                 then printf('%.' || fd.FinalDecimalPlaces || 'f', round(cast(fd.Category as real), fd.FinalDecimalPlaces))
                                 else fd.Category
                             end as NewCategory,
                            fd.FinalDecimalPlaces,
                            fd.DatasourceDiscriminator
                       from FinalDecimalPlaces fd
                      where fd.Category is not null 
                        and fd.Category != ''
                        and trim(fd.Category) glob '*[0-9]*'
                        and ltrim(trim(fd.Category), '+-') not glob '*[^0-9.]*'
                        and trim(fd.Category) not glob '*.*.*'
                 )
                 update NewColorZones
                 set Category = (
                     select pc.NewCategory
                       from ParsedCategories pc
                      where pc.ColorZoneId = NewColorZones.Id
                 )
                 where exists (
                     select 1
                       from ParsedCategories pc
                      where pc.ColorZoneId = NewColorZones.Id
                        and pc.NewCategory != NewColorZones.Category
                 );
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
