/*
 * Adds a required boolean DownloadableHdq column to the TableTiles table, and drops it again when
 * the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddedDownloadableHdqTableTileOption : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills rows that already exist, which a non-nullable column needs.
            migrationBuilder.AddColumn<bool>(
                name: "DownloadableHdq",
                table: "TableTiles",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored value.
            migrationBuilder.DropColumn(
                name: "DownloadableHdq",
                table: "TableTiles");
        }
    }
}
