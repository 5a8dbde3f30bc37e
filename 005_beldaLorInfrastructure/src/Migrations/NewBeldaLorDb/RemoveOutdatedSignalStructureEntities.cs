/*
 * Changes the schema with Entity Framework Core: it makes NewAxes.TileId required, drops three
 * signal tables, and removes six columns from NewAxes and NewSignalGroupItems.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class RemoveOutdatedSignalStructureEntities : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Changes TileId from nullable to required TEXT and supplies a default value for the
            // altered column.
            migrationBuilder.AlterColumn<string>("TileId", "NewAxes", "TEXT", nullable: false, defaultValue: "", oldClrType: typeof(string), oldType: "TEXT", oldNullable: true);

            // Each dropped table takes its rows with it.
            migrationBuilder.DropTable("NewAxisSignals");

            migrationBuilder.DropTable("NewTileSignals");

            migrationBuilder.DropTable("NewVirtualSignalArguments");

            // Dropping these columns also discards the values stored in them.
            migrationBuilder.DropColumn("Vector", "NewSignalGroupItems");

            migrationBuilder.DropColumn("ColorTileId", "NewAxes");

            migrationBuilder.DropColumn("XTileId", "NewAxes");

            migrationBuilder.DropColumn("YTileId", "NewAxes");

            migrationBuilder.DropColumn("ZTileId", "NewAxes");

            migrationBuilder.DropColumn("FunctionName", "NewSignalGroupItems");
        }
    }
}
