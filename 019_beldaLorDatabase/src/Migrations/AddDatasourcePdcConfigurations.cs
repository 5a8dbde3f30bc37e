/*
 * Adds a link table that pairs Datasource rows with PdcConfiguration rows, one row per pairing,
 * and removes it again on rollback. Up creates the table with its key, two foreign keys and one
 * index per foreign-key column; Down drops the whole table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddDatasourcePdcConfigurations : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both id columns are non-nullable, so every row must name a datasource and a
            // configuration; no unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "DatasourcePdcConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DatasourceId = table.Column<int>(nullable: false),
                    PdcConfigurationId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DatasourcePdcConfiguration", x => x.Id);
                    // Cascade means deleting a datasource also deletes its link rows; the
                    // Datasources table must already exist when this runs.
                    table.ForeignKey(
                        name: "FK_DatasourcePdcConfiguration_Datasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "Datasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // PdcConfigurations must also exist first, and deleting a configuration
                    // deletes its link rows.
                    table.ForeignKey(
                        name: "FK_DatasourcePdcConfiguration_PdcConfigurations_PdcConfigurationId",
                        column: x => x.PdcConfigurationId,
                        principalTable: "PdcConfigurations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_DatasourcePdcConfiguration_DatasourceId",
                table: "DatasourcePdcConfiguration",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_DatasourcePdcConfiguration_PdcConfigurationId",
                table: "DatasourcePdcConfiguration",
                column: "PdcConfigurationId");
        }

        /// <summary>
        /// Dropping the table discards all stored pairings.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DatasourcePdcConfiguration");
        }
    }
}
