/*
 * Moves datasources out of their own table into NewSignalGroupItems and replaces single-owner
 * columns with ordered link tables, as an EF Core migration against SQLite. Up first drops every
 * key and join table that names NewDatasources or a column about to go, copies the datasource rows
 * across, and drops NewDatasources with key checks off. It then reshapes NewSignalGroupItems,
 * creates NewSignalGroupSignalGroupItems and NewTileSignalGroupItems, and finally points the
 * DatasourceId and ParentId keys at NewSignalGroupItems. Down undoes the schema in reverse order
 * but moves no rows: every table and column it recreates starts empty.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class OptimizeSignalGroupItems : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These keys name NewDatasources, the ParentId relation, or the Signal_ParentId and
            // TileId columns, all of which are removed or redefined further down, so they are
            // dropped before anything they refer to.
            migrationBuilder.DropForeignKey(
                name: "FK_NewDatasourcePdcConfigurations_NewDatasources_DatasourceId",
                table: "NewDatasourcePdcConfigurations");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewDatasources_DatasourceId",
                table: "NewSignalGroupItems");

            // ParentId comes back at the end of Up as a key to NewSignalGroupItems with NoAction,
            // where this one was Cascade (as Down re-creates it).
            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems");

            // The TileId column tied each item to at most one tile; that relation moves to
            // NewTileSignalGroupItems, created below.
            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems");

            // The rows of this table are dropped with it; nothing copies them into
            // NewSignalGroupSignalGroupItems, which starts empty.
            migrationBuilder.DropTable(
                name: "NewSignalGroupSignals");

            // Likewise nothing carries these tile-to-datasource rows over to the
            // NewTiles.DatasourceId column added below.
            migrationBuilder.DropTable(
                name: "NewTileDatasources");

            // Datasources are now stored as rows of NewSignalGroupItems, so their rows are copied
            // there under the same Id (Table 0 -> 6, DatFileSet 1 -> 8, SegmentFileSet 2 -> 15,
            // HdTimeStore 3 -> 20, HdEventStore 4 -> 23) and this table goes. The DatasourceId
            // values of items and PDC configurations then match an item Id for the foreign keys
            // added at the end of this method.
            migrationBuilder.Sql(@"
                insert into NewSignalGroupItems (`Id`, `Name`, `System`, `Hidden`, `ParentId`, `SignalGroupItemDiscriminator`)
                select d.`Id`,
                       d.`Name`,
                       false,
                       false,
                       d.`ParentId`,
                       case d.`DatasourceDiscriminator`
                           when 0 then 6
                           when 1 then 8
                           when 2 then 15
                           when 3 then 20
                           when 4 then 23
                       end
                  from NewDatasources d;
            ");

            // The foreign keys from items and PDC configurations to this table are only removed
            // by the table rebuilds at the end of this migration, so dropping it with them
            // enforced would delete those rows too. Enforcement is off for the drop: SQLite
            // ignores the pragma inside a transaction, hence outside of it.
            migrationBuilder.Sql("PRAGMA foreign_keys = 0;", suppressTransaction: true);
            migrationBuilder.DropTable(
                name: "NewDatasources");
            // Checks are switched back on straight after the drop, so only that one statement runs
            // without key enforcement.
            migrationBuilder.Sql("PRAGMA foreign_keys = 1;", suppressTransaction: true);

            // SQLite refuses to drop a column that an index still covers, so both indexes go
            // before Signal_ParentId and TileId.
            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_TileId",
                table: "NewSignalGroupItems");

            // Neither column has a counterpart in the target model; group membership and tile
            // membership are carried by the link tables created below, each link with its own
            // Position, and the values held here are not copied there first.
            migrationBuilder.DropColumn(
                name: "Signal_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "TileId",
                table: "NewSignalGroupItems");

            // A rename keeps every stored value; the new names are the column names the model
            // gives to StringConstant.Value and BoolConstant.Value, which share this table with
            // other Value properties.
            migrationBuilder.RenameColumn(
                name: "StringConstantSignal_Value",
                table: "NewSignalGroupItems",
                newName: "StringConstant_Value");

            migrationBuilder.RenameColumn(
                name: "BoolConstantSignal_Value",
                table: "NewSignalGroupItems",
                newName: "BoolConstant_Value");

            // Renamed in place, so each row keeps its stored integer under the new name: a group
            // with SignalGroupType 1 now reads as Vector true, and an Ordinal of 2 becomes an
            // Access of 2.
            migrationBuilder.RenameColumn(
                name: "SignalGroupType",
                table: "NewSignalGroupItems",
                newName: "Vector");

            migrationBuilder.RenameColumn(
                name: "Ordinal",
                table: "NewSignalGroupItems",
                newName: "Access");

            // Nullable because tiles need not have a datasource; every existing tile starts with
            // null here, and the key added at the end of Up points the column at
            // NewSignalGroupItems.
            migrationBuilder.AddColumn<string>(
                name: "DatasourceId",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            // Key becomes required, and the datasource rows inserted above set no Key, so existing
            // rows depend on the default supplied here to meet the new NOT NULL rule.
            migrationBuilder.AlterColumn<string>(
                name: "Key",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            // Links a group to any item, not only to signals as NewSignalGroupSignals did, and
            // stores an order through Position. Both ends point at NewSignalGroupItems, so a group
            // may contain other groups. No unique index covers the pair, so the same item can be
            // linked to one group more than once.
            migrationBuilder.CreateTable(
                name: "NewSignalGroupSignalGroupItems",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupId = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupItemId = table.Column<string>(type: "TEXT", nullable: false),
                    Position = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewSignalGroupSignalGroupItems", x => x.Id);
                    // Cascade on both ends: deleting a group or an item deletes only the link rows
                    // that name it, never the item at the other end.
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignalGroupItems_NewSignalGroupItems_SignalGroupId",
                        column: x => x.SignalGroupId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignalGroupItems_NewSignalGroupItems_SignalGroupItemId",
                        column: x => x.SignalGroupItemId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Replaces the single TileId column on items: an item can now appear on many tiles,
            // each appearance with its own Position, and deleting either the tile or the item
            // deletes the link row.
            migrationBuilder.CreateTable(
                name: "NewTileSignalGroupItems",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupItemId = table.Column<string>(type: "TEXT", nullable: false),
                    Position = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewTileSignalGroupItems", x => x.Id);
                    table.ForeignKey(
                        name: "FK_NewTileSignalGroupItems_NewSignalGroupItems_SignalGroupItemId",
                        column: x => x.SignalGroupItemId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileSignalGroupItems_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each new key column gets its own index, matching the HasIndex entries of the target
            // model.
            migrationBuilder.CreateIndex(
                name: "IX_NewTiles_DatasourceId",
                table: "NewTiles",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignalGroupItems_SignalGroupId",
                table: "NewSignalGroupSignalGroupItems",
                column: "SignalGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignalGroupItems_SignalGroupItemId",
                table: "NewSignalGroupSignalGroupItems",
                column: "SignalGroupItemId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_SignalGroupItemId",
                table: "NewTileSignalGroupItems",
                column: "SignalGroupItemId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_TileId",
                table: "NewTileSignalGroupItems",
                column: "TileId");

            // PDC links now point at the datasource row in NewSignalGroupItems; they resolve only
            // because the copy above kept each datasource's Id, and they are deleted along with
            // that datasource.
            migrationBuilder.AddForeignKey(
                name: "FK_NewDatasourcePdcConfigurations_NewSignalGroupItems_DatasourceId",
                table: "NewDatasourcePdcConfigurations",
                column: "DatasourceId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // DatasourceId and ParentId on items use NoAction: with key checks on, deleting an
            // item that another item still names through either column fails instead of cascading
            // down the tree.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_DatasourceId",
                table: "NewSignalGroupItems",
                column: "DatasourceId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_ParentId",
                table: "NewSignalGroupItems",
                column: "ParentId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            // Cascade here means deleting a datasource item also deletes every tile pointing at
            // it, and through the tile's own cascades its axes, filters and link rows.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles",
                column: "DatasourceId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops every key that names NewSignalGroupItems as a datasource, so the
            // columns and tables those keys use can be removed or retargeted below.
            migrationBuilder.DropForeignKey(
                name: "FK_NewDatasourcePdcConfigurations_NewSignalGroupItems_DatasourceId",
                table: "NewDatasourcePdcConfigurations");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_DatasourceId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles");

            // Both link tables are dropped with their rows; nothing writes their contents back
            // into the Signal_ParentId or TileId columns re-added below.
            migrationBuilder.DropTable(
                name: "NewSignalGroupSignalGroupItems");

            migrationBuilder.DropTable(
                name: "NewTileSignalGroupItems");

            // The index goes before DatasourceId for the same SQLite rule as in Up: a column
            // cannot be dropped while an index covers it.
            migrationBuilder.DropIndex(
                name: "IX_NewTiles_DatasourceId",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "DatasourceId",
                table: "NewTiles");

            // Each rename keeps its stored values, so Vector and Access values return as
            // SignalGroupType and Ordinal unchanged.
            migrationBuilder.RenameColumn(
                name: "StringConstant_Value",
                table: "NewSignalGroupItems",
                newName: "StringConstantSignal_Value");

            migrationBuilder.RenameColumn(
                name: "BoolConstant_Value",
                table: "NewSignalGroupItems",
                newName: "BoolConstantSignal_Value");

            migrationBuilder.RenameColumn(
                name: "Vector",
                table: "NewSignalGroupItems",
                newName: "SignalGroupType");

            migrationBuilder.RenameColumn(
                name: "Access",
                table: "NewSignalGroupItems",
                newName: "Ordinal");

            // Key becomes nullable again; existing values, including the defaults filled in by Up,
            // are kept.
            migrationBuilder.AlterColumn<string>(
                name: "Key",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Both columns come back null for every row, since the link tables they mirror were
            // already dropped.
            migrationBuilder.AddColumn<string>(
                name: "Signal_ParentId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TileId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            // NewDatasources is recreated empty; the datasource rows copied in by Up stay in
            // NewSignalGroupItems. It has to exist before NewTileDatasources and the keys added at
            // the end of Down, which all reference it.
            migrationBuilder.CreateTable(
                name: "NewDatasources",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    ParentId = table.Column<string>(type: "TEXT", nullable: true),
                    SignalGroupItemDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewDatasources", x => x.Id);
                    // A self-key with Cascade: deleting a datasource here deletes its child
                    // datasources as well.
                    table.ForeignKey(
                        name: "FK_NewDatasources_NewDatasources_ParentId",
                        column: x => x.ParentId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Recreated empty, and it links a group only to a signal, with no Position column for
            // order.
            migrationBuilder.CreateTable(
                name: "NewSignalGroupSignals",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupId = table.Column<string>(type: "TEXT", nullable: false),
                    SignalId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewSignalGroupSignals", x => x.Id);
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignals_NewSignalGroupItems_SignalGroupId",
                        column: x => x.SignalGroupId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignals_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Joins a tile to a datasource with Cascade on both sides, so deleting either one
            // removes the link rows.
            migrationBuilder.CreateTable(
                name: "NewTileDatasources",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewTileDatasources", x => x.Id);
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewDatasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems",
                column: "Signal_ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_TileId",
                table: "NewSignalGroupItems",
                column: "TileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewDatasources_ParentId",
                table: "NewDatasources",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignals_SignalGroupId",
                table: "NewSignalGroupSignals",
                column: "SignalGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignals_SignalId",
                table: "NewSignalGroupSignals",
                column: "SignalId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_DatasourceId",
                table: "NewTileDatasources",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_TileId",
                table: "NewTileDatasources",
                column: "TileId");

            // PDC links and item DatasourceId values are pointed back at NewDatasources, with
            // Cascade instead of the NoAction used on items in Up.
            migrationBuilder.AddForeignKey(
                name: "FK_NewDatasourcePdcConfigurations_NewDatasources_DatasourceId",
                table: "NewDatasourcePdcConfigurations",
                column: "DatasourceId",
                principalTable: "NewDatasources",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewDatasources_DatasourceId",
                table: "NewSignalGroupItems",
                column: "DatasourceId",
                principalTable: "NewDatasources",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ParentId and Signal_ParentId return as Cascade self-keys, so deleting an item
            // deletes the items that name it as parent in either column.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_ParentId",
                table: "NewSignalGroupItems",
                column: "ParentId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems",
                column: "Signal_ParentId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Restores the one-tile-per-item relation that NewTileSignalGroupItems replaced in Up;
            // deleting a tile deletes the items whose TileId names it.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
