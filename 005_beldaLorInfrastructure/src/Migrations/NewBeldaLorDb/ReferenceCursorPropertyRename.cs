/*
 * Entity Framework Core migration that renames the NewTiles column ReferenceCursorId to
 * ReferenceCursor when applied, and renames it back when reverted.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class ReferenceCursorPropertyRename : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the column's existing values, which a drop and re-add would lose.
            migrationBuilder.RenameColumn(
                name: "ReferenceCursorId",
                table: "NewTiles",
                newName: "ReferenceCursor");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with the names swapped, so a rollback restores the old column name.
            migrationBuilder.RenameColumn(
                name: "ReferenceCursor",
                table: "NewTiles",
                newName: "ReferenceCursorId");
        }
    }
}
