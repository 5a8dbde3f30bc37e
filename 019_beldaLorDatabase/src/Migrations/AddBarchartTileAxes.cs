/*
 * Extends the schema with a nullable Aggregator text column on Series and a nullable BarchartId on
 * Axis. BarchartId is indexed and linked to BarchartTiles. Up creates the column, then the index,
 * then the foreign key; Down removes them in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace beldaLor.Database.Migrations
{
    public partial class AddBarchartTileAxes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Aggregator",
                table: "Series",
                nullable: true);

            // Nullable, so existing Axis rows get null and need no bar chart.
            migrationBuilder.AddColumn<int>(
                name: "BarchartId",
                table: "Axis",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Axis_BarchartId",
                table: "Axis",
                column: "BarchartId");

            // Cascade means deleting a BarchartTiles row also deletes the Axis rows that point to
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_Axis_BarchartTiles_BarchartId",
                table: "Axis",
                column: "BarchartId",
                principalTable: "BarchartTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and index go first because they depend on BarchartId, which is dropped last.
            migrationBuilder.DropForeignKey(
                name: "FK_Axis_BarchartTiles_BarchartId",
                table: "Axis");

            migrationBuilder.DropIndex(
                name: "IX_Axis_BarchartId",
                table: "Axis");

            migrationBuilder.DropColumn(
                name: "Aggregator",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "BarchartId",
                table: "Axis");
        }
    }
}
