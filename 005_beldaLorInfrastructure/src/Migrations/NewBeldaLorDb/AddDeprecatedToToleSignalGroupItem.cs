/*
 * Adds a non-nullable boolean Deprecated column to NewTileSignalGroupItems on upgrade and removes
 * it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddDeprecatedToToleSignalGroupItem : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Stored as INTEGER; the false default fills existing rows, which a non-nullable new
            // column needs.
            migrationBuilder.AddColumn<bool>(
                name: "Deprecated",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards all stored Deprecated values.
            migrationBuilder.DropColumn(
                name: "Deprecated",
                table: "NewTileSignalGroupItems");
        }
    }
}
