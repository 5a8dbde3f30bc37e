using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20180407134334_DashboardConfigEntities")]
    public partial class DashboardConfigEntities : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This key names the tables by their new spelling, so it is dropped before any rename
            // and recreated at the end under the earlier names.
            migrationBuilder.DropForeignKey(
                name: "FK_Datasources_DatasourceConnections_DataSourceConnectionId",
                table: "Datasources");

            migrationBuilder.DropTable(
                name: "Filters");

            migrationBuilder.DropTable(
                name: "Series");

            migrationBuilder.DropTable(
                name: "HistogramTiles");

            migrationBuilder.DropTable(
                name: "PiechartTiles");

            migrationBuilder.DropTable(
                name: "GaugeTiles");

            migrationBuilder.DropTable(
                name: "LinechartTiles");

            migrationBuilder.DropTable(
                name: "ScatterchartTiles");

            migrationBuilder.DropTable(
                name: "TableTiles");

            migrationBuilder.DropTable(
                name: "Tiles");

            migrationBuilder.DropTable(
                name: "Dashboards");

            migrationBuilder.DropTable(
                name: "Folders");

            // Both primary keys are dropped before the rename and re-added afterwards, so their
            // names follow the earlier spelling.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Datasources",
                table: "Datasources");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DatasourceConnections",
                table: "DatasourceConnections");

            migrationBuilder.RenameTable(
                name: "Datasources",
                newName: "DataSources");

            migrationBuilder.RenameTable(
                name: "DatasourceConnections",
                newName: "DataSourceConnections");

            // The table has already been renamed, so the index is looked up under "DataSources";
            // the old table name would no longer match.
            migrationBuilder.RenameIndex(
                name: "IX_Datasources_DataSourceConnectionId",
                table: "DataSources",
                newName: "IX_DataSources_DataSourceConnectionId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DataSources",
                table: "DataSources",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DataSourceConnections",
                table: "DataSourceConnections",
                column: "Id");

            // With Cascade, deleting a connection also deletes its data sources.
            migrationBuilder.AddForeignKey(
                name: "FK_DataSources_DataSourceConnections_DataSourceConnectionId",
                table: "DataSources",
                column: "DataSourceConnectionId",
                principalTable: "DataSourceConnections",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
