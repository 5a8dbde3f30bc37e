/*
 * Adds two integer columns through an Entity Framework Core migration, a nullable Position on
 * NewTileSignals and a required Positon on NewAxes; Down drops the same two columns to undo Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddTileSignalAndAxisPosition : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing tile signal rows get null and need no default.
            migrationBuilder.AddColumn<int>(
                name: "Position",
                table: "NewTileSignals",
                type: "INTEGER",
                nullable: true);

            // Non-nullable, so defaultValue 0 fills every existing axis row.
            migrationBuilder.AddColumn<int>(
                name: "Positon",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Position",
                table: "NewTileSignals");

            migrationBuilder.DropColumn(
                name: "Positon",
                table: "NewAxes");
        }
    }
}
