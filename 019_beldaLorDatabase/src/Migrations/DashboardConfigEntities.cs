/*
 * Reverts the dashboard configuration schema. Down drops the folder, dashboard and tile tables,
 * then restores the earlier DataSources and DataSourceConnections names along with their keys,
 * index and foreign key. The order matters: the foreign key goes before the primary key it points
 * at, and keys are rebuilt only after the tables carry their restored names.
 */
namespace beldaLor.Database.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class DashboardConfigEntities : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed first, since the DatasourceConnections primary key it
            // references is dropped further down and cannot be while the key still points at it.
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

            // Primary keys are dropped and recreated rather than kept, so their names follow the
            // restored table names as PK_DataSources and PK_DataSourceConnections.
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

            // The index stays on DataSourceConnectionId, and only its name changes to match the
            // restored table name.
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

            // Recreated last, once both tables and primary keys exist again. Deleting a connection
            // row cascades to the DataSources rows that refer to it.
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
