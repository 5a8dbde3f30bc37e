/*
 * Schema migration that lets NewAxes and NewTileSignalGroupItems each hold several entity types in
 * one table through discriminator columns. It also links axes to tiles, adds SignalGroupId and
 * SignalId columns on NewSignalGroupItems that point back into that same table, and creates the
 * NewAxisSignalGroupItems join table. Up adds columns first, then the new table, then indexes,
 * then foreign keys, so every constraint names a column that already exists. Down works in the
 * opposite order: constraints, the join table, indexes, then columns. The designer half of this
 * partial class holds the full target model that EF Core compares against when it builds the next
 * migration.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb {
    /// <inheritdoc />
    public partial class AddSignalStructureEntities : Migration {
        /// <inheritdoc />
        protected override void Up( MigrationBuilder migrationBuilder ) {
            // Nullable because every SignalGroupItem type shares the single NewSignalGroupItems
            // table. Only the five types that map SignalId (DatFileSignalGroup, DatFileVector,
            // HdVector, SegmentFileVector and VirtualSignal) give it a value, and the model marks
            // it required only for them.
            migrationBuilder.AddColumn<string>(
                name: "SignalId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true );

            // This column and several below are shared by ReferenceTileSignalGroupItem and
            // SelectedTileSignalGroupItem. Both types map AggregationType, ColorAxisId, ColorCode,
            // ColorId, Hidden and the X, Y and Z axis ids onto the same columns, and rows of the
            // other tile item types leave them null.
            migrationBuilder.AddColumn<int>(
                name: "AggregationType",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true );

            // Optional link from any tile item to an axis, paired with the
            // Axis.TileSignalGroupItems collection in the model.
            migrationBuilder.AddColumn<string>(
                name: "AxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            // CategoryTileSignalGroupItem gets its own prefixed column for its XAxisId instead of
            // the shared XAxisId used by the Reference and Selected types. Its index and foreign
            // key are therefore separate from theirs.
            migrationBuilder.AddColumn<string>(
                name: "CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            migrationBuilder.AddColumn<string>(
                name: "ColorAxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            // The Guid is stored as TEXT, matching the Guid? ColorId property of the Reference and
            // Selected item types.
            migrationBuilder.AddColumn<Guid>(
                name: "ColorId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            migrationBuilder.AddColumn<bool>(
                name: "Hidden",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true );

            // Only OrderTileSignalGroupItem maps OrderDirection; rows of every other type leave it
            // null.
            migrationBuilder.AddColumn<int>(
                name: "OrderDirection",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true );

            // Non-nullable with a default, so rows already in the table get a value. Each existing
            // row then reads back as discriminator 0, which the model maps to
            // VirtualTileSignalGroupItem.
            migrationBuilder.AddColumn<int>(
                name: "TileSignalGroupItemDiscriminator",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0 );

            migrationBuilder.AddColumn<string>(
                name: "XAxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            migrationBuilder.AddColumn<string>(
                name: "YAxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            migrationBuilder.AddColumn<string>(
                name: "ZAxisId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true );

            // Follows the same sharing rule as SignalId. Both ids point back into
            // NewSignalGroupItems, because SignalGroup and Signal are stored in that same table.
            migrationBuilder.AddColumn<string>(
                name: "SignalGroupId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true );

            // Position becomes NOT NULL, and the default of 0 fills it for inserts that omit it.
            migrationBuilder.AlterColumn<int>(
                name: "Position",
                table: "NewColorZones",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof( int ),
                oldType: "INTEGER",
                oldNullable: true );

            // Existing axis rows get discriminator 0, which the model maps to XAxis; the values 1,
            // 2 and 3 select YAxis, ZAxis and ColorAxis.
            migrationBuilder.AddColumn<int>(
                name: "AxisDiscriminator",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0 );

            // Nullable at the table level, while the model marks the Tile relationship required;
            // axis rows already present hold null here.
            migrationBuilder.AddColumn<string>(
                name: "TileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true );

            // Join table linking an axis to a signal group item. Both links are required and
            // cascade, so deleting either the axis or the item removes the join row.
            migrationBuilder.CreateTable(
                name: "NewAxisSignalGroupItems",
                columns: table => new {
                    Id = table.Column<string>( type: "TEXT", nullable: false ),
                    AxisDiscriminator = table.Column<int>( type: "INTEGER", nullable: false ),
                    AxisId = table.Column<string>( type: "TEXT", nullable: false ),
                    SignalGroupItemId = table.Column<string>( type: "TEXT", nullable: false )
                },
                constraints: table => {
                    table.PrimaryKey( "PK_NewAxisSignalGroupItems", x => x.Id );
                    table.ForeignKey(
                        name: "FK_NewAxisSignalGroupItems_NewAxes_AxisId",
                        column: x => x.AxisId,
                        principalTable: "NewAxes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade );
                    table.ForeignKey(
                        name: "FK_NewAxisSignalGroupItems_NewSignalGroupItems_SignalGroupItemId",
                        column: x => x.SignalGroupItemId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade );
                } );

            // One index per new foreign key column, named IX_<table>_<column>, matching the
            // HasIndex calls in the model so the next migration finds no difference.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_AxisId",
                table: "NewTileSignalGroupItems",
                column: "AxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems",
                column: "CategoryTileSignalGroupItem_XAxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_ColorAxisId",
                table: "NewTileSignalGroupItems",
                column: "ColorAxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_XAxisId",
                table: "NewTileSignalGroupItems",
                column: "XAxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_YAxisId",
                table: "NewTileSignalGroupItems",
                column: "YAxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_ZAxisId",
                table: "NewTileSignalGroupItems",
                column: "ZAxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_SignalGroupId",
                table: "NewSignalGroupItems",
                column: "SignalGroupId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_SignalId",
                table: "NewSignalGroupItems",
                column: "SignalId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes",
                column: "TileId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewAxisSignalGroupItems_AxisId",
                table: "NewAxisSignalGroupItems",
                column: "AxisId" );

            migrationBuilder.CreateIndex(
                name: "IX_NewAxisSignalGroupItems_SignalGroupItemId",
                table: "NewAxisSignalGroupItems",
                column: "SignalGroupItemId" );

            // Cascade means deleting a tile removes its axes. Each axis delete then cascades into
            // NewAxisSignalGroupItems and into tile items that reference the axis through
            // ColorAxisId, XAxisId, YAxisId, ZAxisId or CategoryTileSignalGroupItem_XAxisId.
            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            // Self-referencing key: a row's SignalGroupId names another row of the same table, and
            // deleting that group row cascades to every row pointing at it.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_SignalGroupId",
                table: "NewSignalGroupItems",
                column: "SignalGroupId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            // The same self-reference for SignalId, so deleting the referenced signal also deletes
            // the vector, signal group or virtual signal rows built on it.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_SignalId",
                table: "NewSignalGroupItems",
                column: "SignalId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            // No onDelete is given, so the builder's default of NoAction applies. Deleting an axis
            // is therefore not propagated through AxisId by this constraint, unlike the cascading
            // axis keys added after it.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_AxisId",
                table: "NewTileSignalGroupItems",
                column: "AxisId",
                principalTable: "NewAxes",
                principalColumn: "Id" );

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems",
                column: "CategoryTileSignalGroupItem_XAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_ColorAxisId",
                table: "NewTileSignalGroupItems",
                column: "ColorAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_XAxisId",
                table: "NewTileSignalGroupItems",
                column: "XAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_YAxisId",
                table: "NewTileSignalGroupItems",
                column: "YAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_ZAxisId",
                table: "NewTileSignalGroupItems",
                column: "ZAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade );

            // Added last and NOT NULL, so rows already in NewSignalGroupItems receive the given
            // default value.
            migrationBuilder.AddColumn<string>(
                name: "SyncKey",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: false,
                defaultValue: "" );
        }

        /// <inheritdoc />
        protected override void Down( MigrationBuilder migrationBuilder ) {
            // Down first removes the column Up added last, then drops foreign keys before the
            // indexes and columns they depend on.
            migrationBuilder.DropColumn(
                name: "SyncKey",
                table: "NewSignalGroupItems" );

            // Constraints go first because each one names a column that is dropped further down.
            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_SignalGroupId",
                table: "NewSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_SignalId",
                table: "NewSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_AxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_ColorAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_YAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewAxes_ZAxisId",
                table: "NewTileSignalGroupItems" );

            // Dropping the join table also removes its own two foreign keys. No other table
            // references it, so it can go before the remaining indexes and columns.
            migrationBuilder.DropTable(
                name: "NewAxisSignalGroupItems" );

            // Indexes are dropped before their columns, reversing Up, where they were created
            // after the columns.
            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_AxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_ColorAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_YAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_ZAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_SignalGroupId",
                table: "NewSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_SignalId",
                table: "NewSignalGroupItems" );

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes" );

            migrationBuilder.DropColumn(
                name: "AggregationType",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "AxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "CategoryTileSignalGroupItem_XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "ColorAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "ColorId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "Hidden",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "OrderDirection",
                table: "NewTileSignalGroupItems" );

            // Dropping the discriminator loses each row's tile item type; running Up again brings
            // every row back as type 0, VirtualTileSignalGroupItem.
            migrationBuilder.DropColumn(
                name: "TileSignalGroupItemDiscriminator",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "XAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "YAxisId",
                table: "NewTileSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "ZAxisId",
                table: "NewTileSignalGroupItems" );

            // Its foreign key and index were dropped above, so the column can now be removed
            // without a dangling constraint.
            migrationBuilder.DropColumn(
                name: "SignalGroupId",
                table: "NewSignalGroupItems" );

            migrationBuilder.DropColumn(
                name: "SignalId",
                table: "NewSignalGroupItems" );

            // As with the tile item discriminator, a Down followed by Up leaves every axis reading
            // as discriminator 0, XAxis.
            migrationBuilder.DropColumn(
                name: "AxisDiscriminator",
                table: "NewAxes" );

            migrationBuilder.DropColumn(
                name: "TileId",
                table: "NewAxes" );

            // Position goes back to nullable with no default, reversing the AlterColumn in Up.
            migrationBuilder.AlterColumn<int>(
                name: "Position",
                table: "NewColorZones",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof( int ),
                oldType: "INTEGER" );
        }
    }
}
