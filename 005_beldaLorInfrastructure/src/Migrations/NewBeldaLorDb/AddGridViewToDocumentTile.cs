/*
 * An Entity Framework Core migration that adds a nullable boolean GridView column to the NewTiles
 * table, and drops it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddGridViewToDocumentTile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows get null rather than needing a
            // default.
            migrationBuilder.AddColumn<bool>(
                name: "GridView",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored GridView values are lost here.
            migrationBuilder.DropColumn(
                name: "GridView",
                table: "NewTiles");
        }
    }
}
