/*
 * Adds the FolderPath and Horizontal columns to the NewTiles table that all tile kinds share, so
 * DocumentTile rows (discriminator 12) can store them; Down removes both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddDocumentTile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "FolderPath",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            // The column is nullable even though the model property is a bool, because rows of
            // other tile kinds in the shared table hold no value here.
            migrationBuilder.AddColumn<bool>(
                name: "Horizontal",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards their stored values, so rolling back and reapplying
            // leaves them null.
            migrationBuilder.DropColumn(
                name: "FolderPath",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "Horizontal",
                table: "NewTiles");
        }
    }
}
