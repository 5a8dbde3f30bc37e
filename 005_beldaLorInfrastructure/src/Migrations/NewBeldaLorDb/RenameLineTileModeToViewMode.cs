/*
 * Renames columns in the shared NewTiles table so that LineTile's ViewMode maps to a column named
 * ViewMode, while the heatmap tile's ViewMode column moves to HeatmapTile_ViewMode. Down undoes
 * both renames in reverse order.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Defines the <see cref="RenameLineTileModeToViewMode" />
    /// </summary>
    public partial class RenameLineTileModeToViewMode : Migration
    {
        /// <summary>
        /// The Up
        /// </summary>
        /// <param name="migrationBuilder">The migrationBuilder<see cref="MigrationBuilder"/></param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This runs first to free the ViewMode name, because renaming Mode while ViewMode
            // still exists would clash.
            migrationBuilder.RenameColumn(
                name: "ViewMode",
                table: "NewTiles",
                newName: "HeatmapTile_ViewMode");

            // This works only after the step above has freed ViewMode.
            migrationBuilder.RenameColumn(
                name: "Mode",
                table: "NewTiles",
                newName: "ViewMode");
        }

        /// <summary>
        /// The Down
        /// </summary>
        /// <param name="migrationBuilder">The migrationBuilder<see cref="MigrationBuilder"/></param>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // ViewMode has to go back to Mode before the heatmap column can take that name again.
            migrationBuilder.RenameColumn(
                name: "ViewMode",
                table: "NewTiles",
                newName: "Mode");

            // The heatmap column gets its old ViewMode name back.
            migrationBuilder.RenameColumn(
                name: "HeatmapTile_ViewMode",
                table: "NewTiles",
                newName: "ViewMode");
        }
    }
}
