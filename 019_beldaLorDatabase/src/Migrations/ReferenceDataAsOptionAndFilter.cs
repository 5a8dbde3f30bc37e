/*
 * Adds a required boolean UseReferenceSignals column to LinechartTiles and a nullable string
 * ReferenceData column to Filters; Down drops both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class ReferenceDataAsOptionAndFilter : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, because a non-nullable column cannot be added
            // to a populated table without a value.
            migrationBuilder.AddColumn<bool>(
                name: "UseReferenceSignals",
                table: "LinechartTiles",
                nullable: false,
                defaultValue: false);

            // Nullable, so existing filters are left with no reference data.
            migrationBuilder.AddColumn<string>(
                name: "ReferenceData",
                table: "Filters",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "UseReferenceSignals",
                table: "LinechartTiles");

            migrationBuilder.DropColumn(
                name: "ReferenceData",
                table: "Filters");
        }
    }
}
