/*
 * Migration whose Up rewrites stored tile XType values from the signals selected into each tile,
 * as raw SQL; Down is empty, so rolling back leaves the rewritten values in place.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class UpdateTileXTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tiles are joined to their signals through NewTileSignals.SelectedTileId. Only tiles
            // with at least one selected signal whose XType differs from the tile's own are
            // updated, and they take the largest differing value. Tiles with no selected signals,
            // or with only matching ones, keep their XType. For example, a tile with XType 0 and
            // signals of XType 0, 1 and 2 becomes 2.
            migrationBuilder.Sql(@"
                with TileXType as (
                    select
                    distinct
                        nt.`Id` as `TileId`,
                        nt.`XType` as `TileXType`,
                        nsgi.`XType` as `SignalXType`,
                        case
                            when nsgi.`XType` <> nt.`XType`
                            then nsgi.`XType`
                            else nt.`XType`
                        end as `NewTileXType`
                    from
                        NewTiles nt,
                        NewTileSignals nts,
                        NewSignalGroupItems nsgi
                    where
                        nt.Id = nts.`SelectedTileId` and
                        nsgi.Id = nts.`SignalId`
                )
                update NewTiles
                    set XType = (select max(txt.`NewTileXType`) from TileXType txt where txt.`TileXType` <> txt.`NewTileXType` and txt.`TileId` = NewTiles.`Id`)
                    where exists (select 1 from TileXType txt where txt.`TileXType` <> txt.`NewTileXType` and txt.`TileId`= NewTiles.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
