/*
 * Adds a nullable SelectedXType column to Tiles, fills it from the QdrTimeMode flag of the tile's
 * linechart, heatmap or grid row, then clears Series.XTypes.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class TileSelectedXType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "SelectedXType",
                table: "Tiles",
                nullable: true);

            // The coalesce takes the first non-null flag, checking linechart, then heatmap, then
            // grid; 1 gives 'Time', 0 gives 'Length', and no flag leaves null.
            migrationBuilder.Sql(@"update Tiles set SelectedXType = case coalesce(
                    (select QdrTimeMode from LinechartTiles x where x.TileId = Tiles.Id),
                    (select QdrTimeMode from HeatmapTiles x where x.TileId = Tiles.Id),
	                (select QdrTimeMode from GridTile x where x.TileId = Tiles.Id)
                ) when 1 then 'Time' when 0 then 'Length' else null end");

            // With no where clause this empties XTypes on every Series row.
            migrationBuilder.Sql(@"update Series set XTypes = null");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down only drops the column and does not restore the cleared XTypes values.
            migrationBuilder.DropColumn(
                name: "SelectedXType",
                table: "Tiles");
        }
    }
}
