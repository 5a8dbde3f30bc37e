using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddXBaseTypesForQdrSeries : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable text column, so existing series keep working with no value set.
            migrationBuilder.AddColumn<string>(
                name: "XBaseTypes",
                table: "Series",
                nullable: true);

            // Nullable so existing heatmap rows need no default; they read back as null, distinct
            // from an explicit false.
            migrationBuilder.AddColumn<bool>(
                name: "QdrTimeMode",
                table: "HeatmapTiles",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any stored values; rollback is lossy.
            migrationBuilder.DropColumn(
                name: "XBaseTypes",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "QdrTimeMode",
                table: "HeatmapTiles");
        }
    }
}
