/*
 * Moves the schema toward the model in the paired BuildTargetModel. Up adds an event datasource
 * key, UseEvents and QdrTimeMode flags on heatmap and linechart tiles, and a nullable XBaseTypes
 * text column on Series. Down drops XBaseTypes and the heatmap QdrTimeMode column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddXBaseTypesForQdrSeries : Migration
    {
        /// <summary>
        /// Existing EventDefs rows receive DatasourceId 0, because the column is non-nullable with
        /// that default.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On a new database: the tables and columns that this migration's target model holds
            // and no earlier Up creates (their own migrations are not part of this history) are
            // created first.
            migrationBuilder.AddColumn<int>(
                name: "DatasourceId",
                table: "EventDefs",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // A non-nullable flag needs a default, so existing heatmap tiles start with UseEvents
            // false, stored as 0 in the INTEGER column.
            migrationBuilder.AddColumn<bool>(
                name: "UseEvents",
                table: "HeatmapTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The column is nullable, so existing linechart tiles keep QdrTimeMode null instead of
            // a set value.
            migrationBuilder.AddColumn<bool>(
                name: "QdrTimeMode",
                table: "LinechartTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "UseEvents",
                table: "LinechartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "XBaseTypes",
                table: "Series",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "QdrTimeMode",
                table: "HeatmapTiles",
                nullable: true);
        }

        /// <summary>
        /// Removes only the two columns named below.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "XBaseTypes",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "QdrTimeMode",
                table: "HeatmapTiles");
        }
    }
}
