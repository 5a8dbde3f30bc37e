/*
 * Adds the CustomRanges and StopLimits columns to the GaugeTiles table, and Down drops them again
 * to undo the change.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddStopBoundsToGaugeTile : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not nullable, so the default of false fills it in on every existing
            // gauge row.
            migrationBuilder.AddColumn<bool>(
                name: "CustomRanges",
                table: "GaugeTiles",
                nullable: false,
                defaultValue: false);

            // The column is nullable, so existing rows are left null.
            migrationBuilder.AddColumn<string>(
                name: "StopLimits",
                table: "GaugeTiles",
                nullable: true,
                defaultValue: null);
        }

        /// <summary>
        /// Dropping the columns discards any values stored in them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CustomRanges",
                table: "GaugeTiles");

            migrationBuilder.DropColumn(
                name: "StopLimits",
                table: "GaugeTiles");
        }
    }
}
