/*
 * Adds a nullable XScatterchartId column to Series that points at ScatterchartTiles, with a unique
 * index and a foreign key. Down removes these three in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddedXSeriesToScatterchart : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "XScatterchartId",
                table: "Series",
                nullable: true);

            // Being unique, the index lets each ScatterchartTile be referenced by at most one
            // Series through this column, which makes the link one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_Series_XScatterchartId",
                table: "Series",
                column: "XScatterchartId",
                unique: true);

            // With cascade, deleting a ScatterchartTile also deletes the Series row that
            // references it here.
            migrationBuilder.AddForeignKey(
                name: "FK_Series_ScatterchartTiles_XScatterchartId",
                table: "Series",
                column: "XScatterchartId",
                principalTable: "ScatterchartTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removal runs in the reverse of Up's order, so the foreign key and index no longer
            // depend on the column when it is dropped.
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
