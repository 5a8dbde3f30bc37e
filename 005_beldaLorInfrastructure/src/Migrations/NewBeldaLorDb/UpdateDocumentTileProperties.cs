/*
 * Schema migration for the NewTiles table: Up removes the FolderPath and GridView columns and
 * renames Horizontal to ArrangementMode, and Down reverses these steps in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class UpdateDocumentTileProperties : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values in the dropped columns are lost, and Down re-creates the columns but not
            // their data.
            migrationBuilder.DropColumn(
                name: "FolderPath",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "GridView",
                table: "NewTiles");

            // A rename keeps the existing Horizontal values, which are then read under the new
            // name.
            migrationBuilder.RenameColumn(
                name: "Horizontal",
                table: "NewTiles",
                newName: "ArrangementMode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "ArrangementMode",
                table: "NewTiles",
                newName: "Horizontal");

            // Added as nullable, so existing rows get null here and in GridView.
            migrationBuilder.AddColumn<string>(
                name: "FolderPath",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "GridView",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }
    }
}
