/*
 * Entity Framework Core migration that adds a table of PDC configurations and a link table pairing
 * datasources with those configurations. It also drops SupportedXTypes from NewSignalGroupItems,
 * makes NewAxes.Positon nullable, and recreates the tile-signal-to-axis foreign key with SetNull
 * deletion. Down undoes each step in reverse, but it cannot bring back dropped column data or rows
 * in the dropped tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddedNewPdcConfigurations : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The axis foreign key is dropped here and re-added at the end of Up, because its
            // delete behaviour cannot be changed in place.
            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals");

            // Existing values in this column are lost; Down re-adds it as nullable TEXT with every
            // row empty.
            migrationBuilder.DropColumn(
                name: "SupportedXTypes",
                table: "NewSignalGroupItems");

            // Only nullability changes; the type stays INTEGER. Down makes it required again with
            // a default of 0.
            migrationBuilder.AlterColumn<int>(
                name: "Positon",
                table: "NewAxes",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "INTEGER");

            migrationBuilder.CreateTable(
                name: "NewPdcConfigurations",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    PdoPath = table.Column<string>(type: "TEXT", nullable: false),
                    LstPath = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewPdcConfigurations", x => x.Id);
                });

            // Each row links one datasource to one PDC configuration under its own Id. No unique
            // constraint covers the pair, so the schema allows the same pair twice.
            migrationBuilder.CreateTable(
                name: "NewDatasourcePdcConfigurations",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<string>(type: "TEXT", nullable: false),
                    PdcConfigurationId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewDatasourcePdcConfigurations", x => x.Id);
                    // Cascade means deleting a datasource also deletes its link rows.
                    table.ForeignKey(
                        name: "FK_NewDatasourcePdcConfigurations_NewDatasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Likewise, deleting a PDC configuration removes every link row that points to
                    // it.
                    table.ForeignKey(
                        name: "FK_NewDatasourcePdcConfigurations_NewPdcConfigurations_PdcConfigurationId",
                        column: x => x.PdcConfigurationId,
                        principalTable: "NewPdcConfigurations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // One index per foreign key column serves lookups from either side and the cascade
            // deletes.
            migrationBuilder.CreateIndex(
                name: "IX_NewDatasourcePdcConfigurations_DatasourceId",
                table: "NewDatasourcePdcConfigurations",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_NewDatasourcePdcConfigurations_PdcConfigurationId",
                table: "NewDatasourcePdcConfigurations",
                column: "PdcConfigurationId");

            // With SetNull, deleting an axis clears AxisId on its tile signals instead of keeping
            // them pointed at a missing row.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals",
                column: "AxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals");

            // The link table is dropped before NewPdcConfigurations because its foreign key
            // references that table.
            migrationBuilder.DropTable(
                name: "NewDatasourcePdcConfigurations");

            migrationBuilder.DropTable(
                name: "NewPdcConfigurations");

            migrationBuilder.AddColumn<string>(
                name: "SupportedXTypes",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "Positon",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);

            // NoAction restores the earlier rule, so an axis still referenced by tile signals is
            // no longer cleared from them on delete.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals",
                column: "AxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }
    }
}
