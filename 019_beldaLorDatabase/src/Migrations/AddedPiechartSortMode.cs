/*
 * Entity Framework Core migration: Up adds a required integer SortMode column to PiechartTiles,
 * and Down removes it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddedPiechartSortMode : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows need a value because the column is non-nullable, so each one gets 2.
            migrationBuilder.AddColumn<int>(
                name: "SortMode",
                table: "PiechartTiles",
                nullable: false,
                defaultValue: 2);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored SortMode value.
            migrationBuilder.DropColumn(
                name: "SortMode",
                table: "PiechartTiles");
        }
    }
}
