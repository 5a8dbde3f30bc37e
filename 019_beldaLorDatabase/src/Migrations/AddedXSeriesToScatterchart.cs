/*
 * Adds a nullable XScatterchartId column to Series, backed by a unique index and a cascading
 * foreign key to ScatterchartTiles, so a scatterchart tile can own one X series. Down removes
 * these in reverse order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddedXSeriesToScatterchart : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing series rows and series of other tile types carry no X
            // scatterchart.
            migrationBuilder.AddColumn<int>(
                name: "XScatterchartId",
                table: "Series",
                nullable: true);

            // Unique, so a given ScatterchartTile id appears in at most one Series row, matching
            // the one-to-one XSeries relation.
            migrationBuilder.CreateIndex(
                name: "IX_Series_XScatterchartId",
                table: "Series",
                column: "XScatterchartId",
                unique: true);

            // Deleting a scatterchart tile also deletes its X series row.
            migrationBuilder.AddForeignKey(
                name: "FK_Series_ScatterchartTiles_XScatterchartId",
                table: "Series",
                column: "XScatterchartId",
                principalTable: "ScatterchartTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// The foreign key and index depend on the column, so they are dropped before it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Series_ScatterchartTiles_XScatterchartId",
                table: "Series");

            migrationBuilder.DropIndex(
                name: "IX_Series_XScatterchartId",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "XScatterchartId",
                table: "Series");
        }
    }
}
