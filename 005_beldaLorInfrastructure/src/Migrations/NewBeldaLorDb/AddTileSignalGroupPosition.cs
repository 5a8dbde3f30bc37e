/*
 * Adds a non-nullable integer Position column to NewTileSignalGroups when the migration is
 * applied, and Down removes it when the migration is reverted.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddTileSignalGroupPosition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 fills every existing row, so a non-nullable column can be added to
            // a table that already holds data.
            migrationBuilder.AddColumn<int>(
                name: "Position",
                table: "NewTileSignalGroups",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards all stored positions.
            migrationBuilder.DropColumn(
                name: "Position",
                table: "NewTileSignalGroups");
        }
    }
}
