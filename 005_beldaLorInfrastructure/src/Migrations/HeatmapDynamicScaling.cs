/*
 * Migrates the SQLite schema in one step. Up first links series to a new BoundConfigs table whose
 * rows belong to heatmap tiles. It then carries the schema forward to the snapshot model: it drops
 * and renames heatmap and gauge columns, adds Guid and other columns, creates VirtualSignals and
 * VirtualSignalLink, and adds indexed cascading keys for claims and event definitions. Tables must
 * be created before any key or index that refers to them, so BoundConfigs comes before the Series
 * key and VirtualSignals before VirtualSignalLink. Down removes the BoundConfigs table and the
 * Series column and key that point to it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class HeatmapDynamicScaling : Migration
    {
        /// <summary>
        /// Up ends with the changes up to the snapshot model, so the tables that SQLite rebuilds
        /// here are rebuilt in the snapshot's shape.
        /// </summary>
        public override IModel TargetModel => new OldBeldaLorDbContextModelSnapshot().Model;

        /// <summary>
        /// Runs in two phases. The first phase, up to the Restrict key on Series, adds the bound
        /// configuration. The second phase reshapes the tables to the snapshot model and replaces
        /// that Restrict key with a cascading one. Steps that use a column or table come after the
        /// step that creates it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so every existing series row starts with NULL here and
            // belongs to no bound. The index on it is not unique, so many series can point at one
            // BoundConfigs row.
            migrationBuilder.AddColumn<int>(
                name: "BoundConfigId",
                table: "Series",
                nullable: true);

            // The Sqlite:Autoincrement annotation makes SQLite hand out increasing Ids that are
            // not reused after a row is deleted.
            migrationBuilder.CreateTable(
                name: "BoundConfigs",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ExactValue = table.Column<double>(nullable: true),
                    HeatmapScalingFromId = table.Column<int>(nullable: true),
                    HeatmapScalingToId = table.Column<int>(nullable: true),
                    // These three come from the later model (see the end of Up): SQLite takes
                    // the foreign keys of a table created in the same migration only in its
                    // CREATE TABLE.
                    GaugeMaxId = table.Column<int>(type: "INTEGER", nullable: true),
                    GaugeMinId = table.Column<int>(type: "INTEGER", nullable: true),
                    Guid = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BoundConfigs", x => x.Id);
                    // Both heatmap keys cascade, so deleting a heatmap tile also deletes any bound
                    // row that points to it through either column.
                    table.ForeignKey(
                        name: "FK_BoundConfigs_HeatmapTiles_HeatmapScalingFromId",
                        column: x => x.HeatmapScalingFromId,
                        principalTable: "HeatmapTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_BoundConfigs_HeatmapTiles_HeatmapScalingToId",
                        column: x => x.HeatmapScalingToId,
                        principalTable: "HeatmapTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Series_BoundConfigId",
                table: "Series",
                column: "BoundConfigId");

            // The From and To indexes are unique, so a heatmap tile has at most one From bound and
            // one To bound. SQLite lets a unique index hold many NULLs, so bound rows that belong
            // to a gauge, with NULL in both heatmap columns, do not collide.
            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_HeatmapScalingFromId",
                table: "BoundConfigs",
                column: "HeatmapScalingFromId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_HeatmapScalingToId",
                table: "BoundConfigs",
                column: "HeatmapScalingToId",
                unique: true);

            // With Restrict, deleting a BoundConfigs row that a series still references fails at
            // this stage. The key is dropped just below and re-added further down with Cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series",
                column: "BoundConfigId",
                principalTable: "BoundConfigs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The migrations that followed this one are not part of this history, so their changes,
            // up to the model of OldBeldaLorDbContextModelSnapshot, end this one. On a new database
            // the columns and tables that no later model keeps are dropped here as well.
            migrationBuilder.DropForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series");

            // Dropping these three columns discards their stored values. No step here copies them
            // into BoundConfigs rows, so existing heatmap tiles start without bounds.
            migrationBuilder.DropColumn(
                name: "ColorFrom",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorScaleFrom",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorScaleTo",
                table: "HeatmapTiles");

            // Gauge Max and Min are removed as plain numbers. From here on a gauge reaches its
            // bounds through the GaugeMaxId and GaugeMinId keys on BoundConfigs added further
            // down.
            migrationBuilder.DropColumn(
                name: "Max",
                table: "GaugeTiles");

            migrationBuilder.DropColumn(
                name: "Min",
                table: "GaugeTiles");

            // A rename keeps each row's value. For example, a heatmap row with ReverseColoring set
            // to true reads true as ColorLimitsAbsolute afterwards, and the same holds for ColorTo
            // and ColorAuto.
            migrationBuilder.RenameColumn(
                name: "ReverseColoring",
                table: "HeatmapTiles",
                newName: "ColorLimitsAbsolute");

            migrationBuilder.RenameColumn(
                name: "ColorTo",
                table: "HeatmapTiles",
                newName: "ColorLimits");

            migrationBuilder.RenameColumn(
                name: "ColorAuto",
                table: "HeatmapTiles",
                newName: "ColorGradient");

            // Every Guid column added in this run is nullable TEXT with no default, so rows that
            // already exist hold NULL until something writes a value.
            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "WorkShifts",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Tiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "DataLevel",
                table: "Series",
                type: "TEXT",
                nullable: true);

            // Non-nullable with defaultValue false, so every series row that already exists gets
            // false. New inserts must supply a value or take that default.
            migrationBuilder.AddColumn<bool>(
                name: "IsVirtual",
                table: "Series",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "ReadingMode",
                table: "Series",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "VirtualSignalGuid",
                table: "Series",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ValueColors",
                table: "PiechartTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "PdcConfigurations",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MaxGuid",
                table: "HistogramTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MinGuid",
                table: "HistogramTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "GridTileItem",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Folders",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "EventTypes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "EventDefs",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "DownloadableZipPaths",
                table: "Datasources",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SelectedTimePeriodStoreAliases",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SelectedTimePeriodStoreNames",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ColorGuid",
                table: "DatasourceColumns",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "DashboardSettings",
                type: "TEXT",
                nullable: true);

            // CreatedAt changes from a DateTime stored as TEXT to a long stored as INTEGER and
            // becomes nullable.
            migrationBuilder.AlterColumn<long>(
                name: "CreatedAt",
                table: "Dashboards",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: "TEXT");

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Dashboards",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Colors",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MaxGuid",
                table: "BulletchartTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MinGuid",
                table: "BulletchartTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Guid",
                table: "Axis",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MaxGuid",
                table: "Axis",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MinGuid",
                table: "Axis",
                type: "TEXT",
                nullable: true);

            // UnitSystem stops being required, so a user row may now hold NULL there.
            migrationBuilder.AlterColumn<string>(
                name: "UnitSystem",
                table: "AspNetUsers",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Mode is NOT NULL, so the default of Light is what lets the column be added while
            // user rows already exist; each of them gets Light.
            migrationBuilder.AddColumn<string>(
                name: "Mode",
                table: "AspNetUsers",
                type: "TEXT",
                nullable: false,
                defaultValue: "Light");

            // Keyed by the string Guid instead of an autoincrement Id. VirtualSignalLink uses that
            // string for both of its keys.
            migrationBuilder.CreateTable(
                name: "VirtualSignals",
                columns: table => new
                {
                    Guid = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<int>(type: "INTEGER", nullable: true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: true),
                    Advanced = table.Column<bool>(type: "INTEGER", nullable: false),
                    Expression = table.Column<string>(type: "TEXT", nullable: true),
                    FunctionName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Unit = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VirtualSignals", x => x.Guid);
                    // DatasourceId is given no onDelete, while TileId cascades. Deleting a tile
                    // therefore removes its virtual signals, but deleting a datasource does not
                    // delete the virtual signals that point to it.
                    table.ForeignKey(
                        name: "FK_VirtualSignals_Datasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "Datasources",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_VirtualSignals_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created only after VirtualSignals, because both of its foreign keys point there.
            // Each link must belong to a VirtualSignalGuid, which is required, and carries a
            // Position. SubVirtualSignalGuid is nullable and may point at another virtual signal.
            migrationBuilder.CreateTable(
                name: "VirtualSignalLink",
                columns: table => new
                {
                    Guid = table.Column<string>(type: "TEXT", nullable: false),
                    SubVirtualSignalGuid = table.Column<string>(type: "TEXT", nullable: true),
                    VirtualSignalGuid = table.Column<string>(type: "TEXT", nullable: false),
                    NumericConstant = table.Column<string>(type: "TEXT", nullable: true),
                    Position = table.Column<int>(type: "INTEGER", nullable: false),
                    SeriesKey = table.Column<string>(type: "TEXT", nullable: true),
                    TextConstant = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VirtualSignalLink", x => x.Guid);
                    // Both keys cascade. Deleting a virtual signal removes its own links and also
                    // any link elsewhere that uses it as a sub-signal.
                    table.ForeignKey(
                        name: "FK_VirtualSignalLink_VirtualSignals_SubVirtualSignalGuid",
                        column: x => x.SubVirtualSignalGuid,
                        principalTable: "VirtualSignals",
                        principalColumn: "Guid",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_VirtualSignalLink_VirtualSignals_VirtualSignalGuid",
                        column: x => x.VirtualSignalGuid,
                        principalTable: "VirtualSignals",
                        principalColumn: "Guid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same uniqueness rule as on the heatmap side: a gauge tile has at most one max bound
            // and one min bound, and the NULLs of heatmap bound rows do not collide.
            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_GaugeMaxId",
                table: "BoundConfigs",
                column: "GaugeMaxId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_GaugeMinId",
                table: "BoundConfigs",
                column: "GaugeMinId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_VirtualSignalLink_SubVirtualSignalGuid",
                table: "VirtualSignalLink",
                column: "SubVirtualSignalGuid");

            migrationBuilder.CreateIndex(
                name: "IX_VirtualSignalLink_VirtualSignalGuid",
                table: "VirtualSignalLink",
                column: "VirtualSignalGuid");

            migrationBuilder.CreateIndex(
                name: "IX_VirtualSignals_DatasourceId",
                table: "VirtualSignals",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_VirtualSignals_TileId",
                table: "VirtualSignals",
                column: "TileId");

            // Cascade on both gauge keys: deleting a gauge tile deletes its min and max bound
            // rows.
            migrationBuilder.AddForeignKey(
                name: "FK_BoundConfigs_GaugeTiles_GaugeMaxId",
                table: "BoundConfigs",
                column: "GaugeMaxId",
                principalTable: "GaugeTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_BoundConfigs_GaugeTiles_GaugeMinId",
                table: "BoundConfigs",
                column: "GaugeMinId",
                principalTable: "GaugeTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Re-adds the key dropped earlier, now with Cascade. Deleting a BoundConfigs row now
            // deletes the series rows that point to it instead of failing.
            migrationBuilder.AddForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series",
                column: "BoundConfigId",
                principalTable: "BoundConfigs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.DropColumn(
                name: "DbType",
                table: "DatasourceConnections");

            migrationBuilder.DropColumn(
                name: "Aggregator",
                table: "HistogramTiles");

            migrationBuilder.DropColumn(
                name: "CategoryMode",
                table: "PiechartTiles");

            migrationBuilder.DropColumn(
                name: "PercentageMode",
                table: "PiechartTiles");

            migrationBuilder.DropColumn(
                name: "RangeCount",
                table: "PiechartTiles");

            migrationBuilder.DropColumn(
                name: "RangeStep",
                table: "PiechartTiles");

            // Drops the separate RoleClaim and UserClaim tables. In the model these types live in
            // AspNetRoleClaims and AspNetUserClaims, told apart by the Discriminator column, and
            // the keys for those tables are added next.
            migrationBuilder.DropTable(
                name: "RoleClaim");

            migrationBuilder.DropTable(
                name: "UserClaim");

            // Each index is created before the foreign key on the same column. With Cascade,
            // deleting a role removes its rows in AspNetRoleClaims, and deleting a user likewise
            // removes that user's claims.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetRoleClaims_RoleId",
                table: "AspNetRoleClaims",
                column: "RoleId");

            migrationBuilder.AddForeignKey(
                name: "FK_AspNetRoleClaims_AspNetRoles_RoleId",
                table: "AspNetRoleClaims",
                column: "RoleId",
                principalTable: "AspNetRoles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserClaims_UserId",
                table: "AspNetUserClaims",
                column: "UserId");

            migrationBuilder.AddForeignKey(
                name: "FK_AspNetUserClaims_AspNetUsers_UserId",
                table: "AspNetUserClaims",
                column: "UserId",
                principalTable: "AspNetUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // EventDefs gets the same index-then-key pair. Deleting a datasource deletes its event
            // definitions.
            migrationBuilder.CreateIndex(
                name: "IX_EventDefs_DatasourceId",
                table: "EventDefs",
                column: "DatasourceId");

            migrationBuilder.AddForeignKey(
                name: "FK_EventDefs_Datasources_DatasourceId",
                table: "EventDefs",
                column: "DatasourceId",
                principalTable: "Datasources",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // OrderDirection changes from nullable to NOT NULL, and no defaultValue is given in
            // this step.
            migrationBuilder.AlterColumn<int>(
                name: "OrderDirection",
                table: "TableTiles",
                type: "INTEGER",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);
        }

        /// <summary>
        /// Undoes the bound link in reverse order. The Series key goes first because it references
        /// BoundConfigs, then the table, then the Series index, and only then the column that index
        /// covers.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series");

            migrationBuilder.DropTable(
                name: "BoundConfigs");

            migrationBuilder.DropIndex(
                name: "IX_Series_BoundConfigId",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "BoundConfigId",
                table: "Series");
        }
    }
}
