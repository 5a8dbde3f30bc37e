/*
 * Adds two non-nullable integer columns, ColumnNumber and RowNumber, to the shared NewTiles table
 * for the heatmap tile type; Down drops both again.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddHeatmapColumnAndRowNumber : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable, so rows already in NewTiles, of every tile type, receive this default.
            migrationBuilder.AddColumn<int>(
                name: "ColumnNumber",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: "250");

            migrationBuilder.AddColumn<int>(
                name: "RowNumber",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: "25");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any values stored in these columns are lost.
            migrationBuilder.DropColumn(
                name: "ColumnNumber",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "RowNumber",
                table: "NewTiles");
        }
    }
}
