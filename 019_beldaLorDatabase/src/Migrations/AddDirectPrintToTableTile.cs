/*
 * Adds a required boolean DirectPrint column to TableTiles on upgrade and removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddDirectPrintToTableTile : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows need a value; the default fills them
            // with false.
            migrationBuilder.AddColumn<bool>(
                name: "DirectPrint",
                table: "TableTiles",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any stored values, and running Up again resets every row
            // to false.
            migrationBuilder.DropColumn(
                name: "DirectPrint",
                table: "TableTiles");
        }
    }
}
