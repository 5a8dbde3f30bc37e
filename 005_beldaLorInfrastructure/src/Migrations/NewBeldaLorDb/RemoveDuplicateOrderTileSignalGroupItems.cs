/*
 * Schema migration whose Up step runs raw SQL so that, among NewTileSignalGroupItems rows with
 * discriminator 3, exactly one row is kept per SignalGroupItemId and TileId pair, with Position
 * reset to 0. Down does nothing, so the deleted rows are not restored.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RemoveDuplicateOrderTileSignalGroupItems : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The update runs first, so surviving rows all end with Position 0. row_number has no
            // ORDER BY, so which duplicate survives is unspecified. Example: three rows share a
            // pair and get rownum 1, 2 and 3; the rows numbered 2 and 3 are absent from
            // TargetTileSignalGroupItems and are deleted by Id.
            migrationBuilder.Sql(@"
                update NewTileSignalGroupItems
                   set `Position` = 0
                 where `TileSignalGroupItemDiscriminator` = 3;

                with OrderedTileSignalGroupItems as (
	                select *,
	                       row_number() over(partition by ntsgi.`SignalGroupItemId`, ntsgi.`TileId`) as `rownum`
	                  from NewTileSignalGroupItems ntsgi 
	                 where ntsgi.`TileSignalGroupItemDiscriminator` = 3
                ), TargetTileSignalGroupItems as (
	                select *
	                  from OrderedTileSignalGroupItems ts
	                 where ts.`rownum` = 1
                )
                delete from NewTileSignalGroupItems
                 where `TileSignalGroupItemDiscriminator` = 3
                   and not exists (select 1 from TargetTileSignalGroupItems d where d.`Id` = NewTileSignalGroupItems.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
