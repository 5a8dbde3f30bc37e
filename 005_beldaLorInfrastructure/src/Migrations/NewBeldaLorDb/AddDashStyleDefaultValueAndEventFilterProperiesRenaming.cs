/*
 * Renames the two trigger foreign-key columns of the NewFilters table and gives
 * NewTileSignalGroupItems.DashStyle a database default of 10. It also records the full entity
 * model as it stands once that change is applied. Up drops each trigger constraint, renames its
 * column and index, alters DashStyle and then re-creates the constraints under names built from
 * the new columns. Down runs the same steps in mirror order to restore the old names and remove
 * the default. BuildTargetModel declares, in this order, every entity with its columns and
 * table-per-hierarchy discriminator, the relationships between them, and the collection
 * navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240905091750_AddDashStyleDefaultValueAndEventFilterProperiesRenaming")]
    public class AddDashStyleDefaultValueAndEventFilterProperiesRenaming : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each foreign key must be dropped before its column is renamed, because the
            // constraint name and its column list both carry the old column name. Dropping first
            // lets the constraint be re-created later, against the renamed column, under a name
            // that matches the convention FK_{dependent table}_{principal table}_{column}.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StartTriggerSignalId",
                table: "NewFilters");

            // Same reason as the drop above, for the stop trigger. The two drops are independent
            // of each other, but both must run before the RenameColumn calls below touch the
            // columns they constrain.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StopTriggerSignalId",
                table: "NewFilters");

            // A rename keeps the stored values, so every existing event filter keeps its stop
            // trigger. For example, a row holding StopTriggerSignalId 'abc' ends up with
            // StopTriggerSignalGroupItemId 'abc'. Dropping the column and adding a new one would
            // instead leave the new column empty for every existing row.
            migrationBuilder.RenameColumn(
                name: "StopTriggerSignalId",
                table: "NewFilters",
                newName: "StopTriggerSignalGroupItemId");

            // Start-trigger counterpart of the rename above. After these two calls, the column
            // names match the StartTriggerSignalGroupItemId and StopTriggerSignalGroupItemId
            // properties declared for EventFilter further down.
            migrationBuilder.RenameColumn(
                name: "StartTriggerSignalId",
                table: "NewFilters",
                newName: "StartTriggerSignalGroupItemId");

            // Index names follow IX_{table}_{column}. The model further down declares HasIndex on
            // StopTriggerSignalGroupItemId, which gives exactly this new name. Leaving the old
            // name would make the database differ from the model, and a later model comparison
            // would try to drop and re-create the index.
            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_StopTriggerSignalId",
                table: "NewFilters",
                newName: "IX_NewFilters_StopTriggerSignalGroupItemId");

            // Start-trigger counterpart of the index rename above. It only renames the index, so
            // its indexed column and contents stay as they are.
            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_StartTriggerSignalId",
                table: "NewFilters",
                newName: "IX_NewFilters_StartTriggerSignalGroupItemId");

            // Only the default changes: the column stays a nullable INTEGER, and the old*
            // arguments describe its prior state. A default applies only to inserts that leave the
            // column out, so existing rows keep whatever they hold, NULL included. After this
            // step, an INSERT that omits DashStyle stores 10, while one that supplies 3 stores 3.
            migrationBuilder.AlterColumn<int>(
                name: "DashStyle",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true,
                defaultValue: 10,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);

            // Added only after the rename, because the constraint has to name a column that
            // already exists under its new name. No onDelete is passed, so the constraint gets the
            // default NoAction. The column is nullable, so a filter with no start trigger simply
            // holds NULL and is not checked against NewSignalGroupItems.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StartTriggerSignalGroupItemId",
                table: "NewFilters",
                column: "StartTriggerSignalGroupItemId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id");

            // Stop-trigger counterpart of the constraint above, with the same default referential
            // action. Any non-null StopTriggerSignalGroupItemId must match an Id in
            // NewSignalGroupItems.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StopTriggerSignalGroupItemId",
                table: "NewFilters",
                column: "StopTriggerSignalGroupItemId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in mirror order. First it drops the constraints that Up created under
            // the new names, so the columns they reference are free to be renamed back.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StartTriggerSignalGroupItemId",
                table: "NewFilters");

            // Second half of the constraint removal. Both constraints must be gone before either
            // RenameColumn below runs, for the same reason as in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StopTriggerSignalGroupItemId",
                table: "NewFilters");

            // Restores the old stop-trigger column name. Like the rename in Up, this keeps each
            // row's value, so the data survives a full round trip through Up and Down.
            migrationBuilder.RenameColumn(
                name: "StopTriggerSignalGroupItemId",
                table: "NewFilters",
                newName: "StopTriggerSignalId");

            // Restores the old start-trigger column name, keeping its values.
            migrationBuilder.RenameColumn(
                name: "StartTriggerSignalGroupItemId",
                table: "NewFilters",
                newName: "StartTriggerSignalId");

            // Puts back the index name that matches the restored column name, so the database
            // again agrees with the model that existed before Up.
            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_StopTriggerSignalGroupItemId",
                table: "NewFilters",
                newName: "IX_NewFilters_StopTriggerSignalId");

            // Start-trigger counterpart of the index rename above.
            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_StartTriggerSignalGroupItemId",
                table: "NewFilters",
                newName: "IX_NewFilters_StartTriggerSignalId");

            // Leaving out defaultValue, while giving oldDefaultValue 10, removes the default and
            // keeps the column a nullable INTEGER. Rows that got 10 from the default while Up was
            // in effect keep 10, because dropping a default does not rewrite stored values. Later
            // inserts that omit DashStyle store NULL again.
            migrationBuilder.AlterColumn<int>(
                name: "DashStyle",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true,
                oldDefaultValue: 10);

            // Re-created only after the column has its old name back, under the old constraint
            // name. As in Up, no onDelete is given, so the referential action is NoAction.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StartTriggerSignalId",
                table: "NewFilters",
                column: "StartTriggerSignalId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id");

            // Stop-trigger counterpart of the constraint above, which completes the return to the
            // schema as it was before Up.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_StopTriggerSignalId",
                table: "NewFilters",
                column: "StopTriggerSignalId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Describes the whole model as it stands once Up has run, using entity type names as
            // strings, so no domain classes are needed. The ProductVersion annotation records the
            // EF Core version the model description was written against. Entity blocks come first,
            // then derived types, relationships and navigations. Each later modelBuilder.Entity
            // call for a type already named returns the same builder and adds to its
            // configuration.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22");

            // Axis is the root of a table-per-hierarchy mapping. XAxis, YAxis, ZAxis and ColorAxis
            // all store their rows in NewAxes, told apart by the AxisDiscriminator column. Its
            // relationships are declared further down, in the block that wires Tile to Axes.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoScale");

                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisDiscriminator");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    // IsRequired on a reference type makes the column NOT NULL. Nullable string
                    // columns, such as Unit below, are the ones without this call.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<bool>("Order")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Order");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    // The required foreign key to the owning tile. Its relationship is declared
                    // further down with cascade delete, so removing a tile removes its axes. The
                    // index declared after the key speeds up lookups by tile.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    b.HasKey("Id");

                    b.HasIndex("TileId");

                    // Passing a null schema maps the entity to NewAxes in the database's default
                    // schema, instead of a table named after the entity.
                    b.ToTable("NewAxes", (string)null);

                    // The discriminator is stored as an int, not as a type-name string. The values
                    // are set in the derived blocks further down: XAxis 0, YAxis 1, ZAxis 2 and
                    // ColorAxis 3. A NewAxes row with AxisDiscriminator 2 is therefore loaded as a
                    // ZAxis.
                    b.HasDiscriminator<int>("AxisDiscriminator");
                });

            // A hierarchy with two kinds, MinAxisSignalGroupItem 0 and MaxAxisSignalGroupItem 1,
            // kept in one table. Both foreign keys are required, and their relationships cascade
            // from the axis and from the signal group item.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.Property<int>("AxisSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisSignalGroupItemDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewAxisSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");
                });

            // A plain entity with no discriminator, so every NewColorZones row maps to ColorZone.
            // Each zone belongs to exactly one axis through the required AxisId and is deleted
            // along with that axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Category");

                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<double>("Value")
                        .HasColumnType("REAL")
                        .HasColumnName("Value");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.ToTable("NewColorZones", (string)null);
                });

            // A join entity with its own string Id rather than a composite key. Nothing here stops
            // the same pair of DatasourceId and PdcConfigurationId from appearing twice. Both
            // sides cascade, so a row goes when either its datasource or its configuration is
            // deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Root of the filter hierarchy, all of it stored in NewFilters. Every parent key here
            // (composite filter, dashboard, signal group item, tile) is nullable, so a single row
            // may hang under any combination of them. The subtype-specific columns are added by
            // the derived filter blocks further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    // Points back into NewFilters itself. This is how AndFilter, OrFilter and
                    // WorkShiftFilter hold their child filters, and the relationship further down
                    // cascades, so deleting a composite filter deletes its direct children and,
                    // through them, any deeper nesting.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT")
                        .HasColumnName("CompositeFilterId");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    // Holds the filter kind. The values assigned further down are XRange 0, BoolEq
                    // 1, NumberBetween 2, StringContains 3, StringEq 4, WorkShift 5, Event 6, Or
                    // 7, And 8, DateTimeBetween 9 and TimeSpanBetween 10. Each of these is
                    // distinct within this table.
                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FilterDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT")
                        .HasColumnName("Text");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    // Every filter subtype shares this one table, so two subtypes that declare the
                    // same column name use the same column. That is why several subtype properties
                    // below carry ValueGeneratedOnUpdateSometimes.
                    b.ToTable("NewFilters", (string)null);

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Dashboard is the only derived type declared for this hierarchy, with discriminator
            // 1. Its extra columns (Access, EventArray and the rest) therefore live in
            // NewFolderItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("DerivedImagePath");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FolderItemDiscriminator");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("ImagePath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // A standalone entity. It is referenced by DatasourcePdcConfiguration, which cascades,
            // and by PdcDownloadSetting, which sets its key to null when the configuration is
            // deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT")
                        .HasColumnName("LstPath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdoPath");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Root of the settings hierarchy. UserId is a plain integer column with no
            // relationship declared in this model, so the database does not check it against any
            // table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SettingDiscriminator");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UserId");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the largest hierarchy here, stored in NewSignalGroupItems. Constants,
            // signals, groups, vectors and datasources all share this table through
            // SignalGroupItemDiscriminator. Intermediate types (Signal, SignalGroup,
            // SignalGroupSignal, Datasource) set no discriminator value of their own; only their
            // leaf types do.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT")
                        .HasColumnName("Alias");

                    // Nullable key to the owning datasource, declared further down with cascade
                    // delete and no inverse collection. Datasource is itself stored in this table,
                    // so the reference points into the same table.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT")
                        .HasColumnName("Key");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SignalGroupItemDiscriminator");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Storable");

                    // SyncKey is the only string column on this root besides Name that is NOT
                    // NULL, so every kind of item stored here must supply it.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SyncKey");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // A join row that places an item inside a signal group. The Position integer gives the
            // order, and the same item may appear in several groups. Both keys are required and
            // cascade from their principals.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Root of the tile hierarchy in NewTiles. A tile can sit on a dashboard, be bound to a
            // datasource or be nested in a grid tile, and all three keys are nullable. Per-kind
            // settings come from the derived tile blocks further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CursorLimit");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FillGaps");

                    // Self-reference into NewTiles for tiles placed inside a GridTile. It
                    // cascades, so deleting a grid tile also deletes the tiles nested in it.
                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("GridTileId");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER")
                        .HasColumnName("H");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceCursor");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowInSequentialOrder");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLegendOnDashboard");

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileDiscriminator");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewMode");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER")
                        .HasColumnName("W");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER")
                        .HasColumnName("X");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Links a tile to a signal group through two required keys. It is removed when either
            // side is deleted, because both relationships below cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Root of the tile item hierarchy. Rows live in NewTileSignalGroupItems, the table
            // whose DashStyle column Up alters. SignalGroupItemId and TileId are required, and
            // both cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // No HasColumnName is given, so the column takes the property name AxisId. Its
                    // relationship further down has no navigation on this side and no OnDelete,
                    // unlike the other keys in this table.
                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileSignalGroupItemDiscriminator");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
                });

            // A standalone entity, referenced only by WorkShiftFilter. Duration and StartTime are
            // 64-bit integers stored as INTEGER.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<long>("Duration")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Duration");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberShifts");

                    b.Property<long>("StartTime")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTime");

                    b.HasKey("Id");

                    b.ToTable("NewWorkShifts", (string)null);
                });

            // Each derived axis adds no columns and only fixes its discriminator value. A
            // ColorAxis row is a NewAxes row with AxisDiscriminator 3.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.XAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.YAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ZAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(2);
                });

            // MaxAxisSignalGroupItem takes 1 and MinAxisSignalGroupItem, just below, takes 0.
            // Neither adds columns beyond the root's.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MaxAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MinAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // BoolValue becomes a NewFilters column filled only for rows with discriminator 1. A
            // BoolConstant also has a BoolValue, but it is stored in NewSignalGroupItems, so the
            // two do not share a column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // No discriminator value is set here. Rows are matched only through the values of the
            // derived types, AndFilter 8, OrFilter 7 and WorkShiftFilter 5.
            // EditableFilterDiscriminator is an ordinary int column, not the mapping
            // discriminator, which remains FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("EditableFilterDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // ValueGeneratedOnUpdateSometimes appears on every subtype property here whose
                    // column name is also declared by a sibling. IncludeHigh and IncludeLow are
                    // shared with NumberBetweenFilter and TimeSpanBetweenFilter. Properties used
                    // by only one subtype, such as TimeSpanHigh, lack the call.
                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    // Shares the LongHigh column with XRangeFilter, which declares it as a
                    // non-nullable long. Because the column belongs only to derived types in a
                    // shared table, it must allow NULL for rows of every other kind.
                    b.Property<long?>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long?>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    // A NewFilters row with FilterDiscriminator 9 loads as a
                    // DateTimeBetweenFilter. TimeSpanBetweenFilter uses 10, so the two range
                    // filters on 64-bit values cannot be confused.
                    b.HasDiscriminator().HasValue(9);
                });

            // Declares the renamed trigger properties, so the column names match what Up produces.
            // The rising-edge flags are per-trigger booleans and are not touched by Up or Down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTriggerRisingEdge");

                    b.Property<string>("StartTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StartTriggerSignalGroupItemId");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StopTriggerRisingEdge");

                    b.Property<string>("StopTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StopTriggerSignalGroupItemId");

                    // From these two HasIndex calls the index names
                    // IX_NewFilters_StartTriggerSignalGroupItemId and
                    // IX_NewFilters_StopTriggerSignalGroupItemId follow, which are exactly what
                    // the RenameIndex steps in Up produce.
                    b.HasIndex("StartTriggerSignalGroupItemId");

                    b.HasIndex("StopTriggerSignalGroupItemId");

                    b.HasDiscriminator().HasValue(6);
                });

            // DoubleHigh and DoubleLow are used only by this subtype, so they lack
            // ValueGeneratedOnUpdateSometimes, while the shared IncludeHigh and IncludeLow carry
            // it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("DoubleHigh")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleHigh");

                    b.Property<double?>("DoubleLow")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleLow");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    b.HasDiscriminator().HasValue(2);
                });

            // StringContainsFilter (3) and StringEqFilter (4) both map StringValue to a single
            // shared NewFilters column, hence the ValueGeneratedOnUpdateSometimes on each.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    // TimeSpanHigh and TimeSpanLow are nullable 64-bit values used by this subtype
                    // alone. Their columns are not shared, unlike the Long columns of the
                    // date-time range filter.
                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanHigh");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanLow");

                    b.HasDiscriminator().HasValue(10);
                });

            // Takes discriminator 0. Relative, RelativeDate and XType here are NewFilters columns,
            // separate from the same-named Axis columns in NewAxes. LongHigh and LongLow are
            // shared with DateTimeBetweenFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Global");

                    b.Property<long>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT")
                        .HasColumnName("RelativeDate");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    b.HasDiscriminator().HasValue(0);
                });

            // Only Dashboard rows of NewFolderItems use these columns. In a shared table, a column
            // declared only by a derived type has to allow NULL for the other rows, so IsRequired
            // on EventArray and TimestampArray is held by EF rather than by a NOT NULL column.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Access");

                    b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CreatedAt");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("EventArray");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IsSharedClone");

                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("OriginalId");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TimestampArray");

                    b.HasDiscriminator().HasValue(1);
                });

            // Discriminator 0 in NewSettings. DashboardId is required and cascades, so a
            // dashboard's settings disappear along with the dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefresh");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefreshSeconds");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // An intermediate settings type with no discriminator value. Its rows are
            // DatDownloadSetting (1) or PdcDownloadSetting (2), and both share its
            // AnalyzerViewMode column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AnalyzerViewMode");
                });

            // An intermediate type with no discriminator value. Its columns are shared by every
            // signal kind below it, such as constants, file signals and functions, all within
            // NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment1");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment2");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Updatable");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");
                });

            // Adds no columns and no discriminator value. It exists as the base for the group
            // kinds below and as the principal for group membership rows and group-signal links.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // Base for the vector and signal-group kinds. Each row links one group and one signal
            // through two required keys that point back into the same table, and both
            // relationships cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalId");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // AggregationType is declared by BarTile, GaugeTile, PieTile and ValueTile,
                    // and all four share one NewTiles column. Likewise CategoryLimit,
                    // ShowOthersCategory and SortMode are shared with PieTile, and PercentageMode
                    // with HistogramTile, which accounts for each ValueGeneratedOnUpdateSometimes
                    // in this block.
                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    // StackedMode and TimeGrouping belong to BarTile alone, so their columns are
                    // not marked as shared.
                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StackedMode");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeGrouping");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLastValue");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteRanges");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<bool>("ShowPointer")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowPointer");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TableMode");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteColorLimits");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorGradient");

                    b.Property<int>("ColumnNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColumnNumber");

                    b.Property<int>("RowNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowNumber");

                    // UseEvents is shared between HeatmapTile and LineTile, so one column serves
                    // both kinds of row.
                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("BinMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BinMode");

                    b.Property<int>("BinValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BinValue");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HideRepeatedTextMarks");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LastFileSignals");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseReferenceSignals");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // AggregationTypes is a TEXT column shared with ValueTile. As with other
                    // derived-only columns, IsRequired is enforced by EF, while the column still
                    // has to accept NULL for rows of the other tile kinds.
                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLines");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("CheckboxPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CheckboxPosition");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DirectPrint");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableDat");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableHdq");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdf");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowLimit");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UniformFont");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Alignment");

                    // ValueTile's DecimalPlaces is an int column in NewTiles. It is unrelated to
                    // the nullable int on Signal and the double on ManagedTileSignalGroupItem,
                    // which live in other tables.
                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    // XAxisId is shared with ManagedTileSignalGroupItem in
                    // NewTileSignalGroupItems. Both relationships further down point it at an
                    // XAxis with cascade delete.
                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(5);
                });

            // An intermediate type with no discriminator value. Its rows are
            // ReferenceTileSignalGroupItem (4) or SelectedTileSignalGroupItem (1), and both
            // inherit these per-item styling and axis columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorAxisId");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    // ColorId is a Guid here but a string on Signal. Both are stored as TEXT in
                    // separate tables.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    // ValueGeneratedOnAdd with HasDefaultValue(10) matches the default that Up
                    // sets. When EF inserts an item whose DashStyle is null, it leaves the column
                    // out and the database stores 10. An item set to 4 is inserted as 4. So a null
                    // DashStyle cannot be written on insert through this mapping.
                    b.Property<int?>("DashStyle")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("DashStyle")
                        .HasDefaultValue(10);

                    b.Property<double?>("DecimalPlaces")
                        .HasColumnType("REAL")
                        .HasColumnName("DecimalPlaces");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    // YAxisId and ZAxisId, like ColorAxisId, are required keys to specific axis
                    // subtypes. Their cascading relationships further down delete a managed item
                    // when any one of its four axes is deleted.
                    b.Property<string>("YAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("YAxisId");

                    b.Property<string>("ZAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ZAxisId");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrderDirection");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // Composite filter kinds take And 8, Or 7 and WorkShift 5. AndFilter and OrFilter add
            // no columns, and WorkShiftFilter adds the nullable WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftId");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    // A nullable link to a configuration. Its relationship further down sets the
                    // key to null when the configuration is deleted, so the setting itself
                    // survives.
                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Constant kinds take BoolConstant 0, DoubleConstant 1 and StringConstant 2, each
            // adding one value column to NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // An intermediate type under SignalGroup with no discriminator value. Its rows are
            // DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29, HdTimeStore 20, SegmentFileSet
            // 15 or Table 6, which sit three levels below SignalGroupItem.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ChildReferenceDatasourceId");

                    b.Property<bool>("DisplayOnlyFileNames")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DisplayOnlyFileNames");

                    b.Property<bool>("DownloadableCsvPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableCsvPaths");

                    b.Property<bool>("DownloadableParquetPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableParquetPaths");

                    b.Property<bool>("DownloadablePdfPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdfPaths");

                    b.Property<bool>("DownloadableZipPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableZipPaths");

                    // ParentId, ChildReferenceDatasourceId and ReferenceDatasourceId all point
                    // back into NewSignalGroupItems at other datasources, and ReferenceSignalId
                    // points at a signal in the same table.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceDatasourceId");

                    b.Property<string>("ReferenceSignalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceSignalId");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    // Each group, vector and signal kind below only fixes its integer
                    // discriminator, sometimes with one or two extra columns. All of these values
                    // are distinct within NewSignalGroupItems, which is what lets a row be matched
                    // to exactly one type.
                    b.HasDiscriminator().HasValue(27);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(28);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileInfoFieldGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(35);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("MeasuringLocationNumber");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(13);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(33);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("DoubleValue")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleValue");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Function", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(31);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(26);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(24);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(21);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(30);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(22);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(37);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(32);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    // ChannelId and ChannelNr have no HasColumnName, so their columns take the
                    // property names. ChannelId is declared required, but as a derived-only column
                    // it is still nullable in the shared table.
                    b.Property<string>("ChannelId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(36);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(34);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // VirtualSignal sits under SignalGroupSignal, so besides Advanced and Expression it
            // carries the required SignalGroupId and SignalId links of that base.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Advanced");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT")
                        .HasColumnName("Expression");

                    b.HasDiscriminator().HasValue(4);
                });

            // Both leaf kinds under ManagedTileSignalGroupItem add no columns and take
            // discriminators 4 and 1, distinct from Virtual 0, Category 2, Order 3 and Ident 5.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(23);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(29);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(20);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(15);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(6);
                });

            // The relationship section starts here. Calling Entity again on a type already
            // configured returns the same builder. Relationships come after all entity blocks, so
            // every type they name, including derived types such as XAxis, is already declared.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Required and cascading: deleting a tile deletes its axes. Through the
                    // cascades declared below, it also deletes their axis items and color zones.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    // An axis item needs both its axis and its signal group item. Each
                    // relationship cascades, so the item goes when either principal is deleted.
                    // The signal group item side has no inverse collection.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisSignalGroupItems")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");

                    b.Navigation("SignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("ColorZones")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    // A Datasource is reached through the Datasource subtype while its rows live
                    // in NewSignalGroupItems. Deleting either the datasource or the configuration
                    // removes the join row.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("PdcConfiguration");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    // All four filter parents are optional but cascade. For example, deleting a
                    // dashboard deletes its filters, and deleting one of those filters that is an
                    // AndFilter then deletes the filters whose CompositeFilterId points at it.
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    // Optional and cascading with no inverse collection. Deleting a datasource
                    // deletes every item in NewSignalGroupItems whose DatasourceId names it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    // The group side exposes SignalGroupSignalGroupItems, which is registered with
                    // the other collections at the end. The item side has no inverse, so an item
                    // cannot list the groups it belongs to.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    // All three tile parents are optional and cascade. A tile nested in a grid
                    // tile on a dashboard is therefore deleted when either the dashboard or the
                    // grid tile is deleted.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Datasource");

                    b.Navigation("GridTile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    // Passing null as the navigation name means a tile item has no Axis property,
                    // while the axis still lists these items through TileSignalGroupItems. With no
                    // OnDelete, this optional relationship uses EF's default for optional keys, so
                    // the database constraint does not cascade.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", null)
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("AxisId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    // Navigation and key names match the renamed columns. No OnDelete is set, in
                    // line with Up re-creating these constraints without an onDelete, so deleting
                    // a trigger item does not cascade into the event filter.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StartTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalGroupItemId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StopTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalGroupItemId");

                    b.Navigation("StartTriggerSignalGroupItem");

                    b.Navigation("StopTriggerSignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    // DashboardSetting's required DashboardId cascades with no inverse collection
                    // on Dashboard, so the settings are found only by querying NewSettings.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    // Both links of a group-signal row are required and cascade. Removing either
                    // the group or the signal removes the linking row, and with it any vector or
                    // virtual signal built on it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    // Typed to XAxis, so the key must name a NewAxes row that loads as an XAxis
                    // (discriminator 0). The shared XAxisId column is mapped the same way for
                    // ManagedTileSignalGroupItem below.
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    // Four required, cascading axis links, one for each of the color, X, Y and Z
                    // subtypes. Deleting any single axis deletes each managed tile item that uses
                    // it.
                    b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                        .WithMany()
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.YAxis", "YAxis")
                        .WithMany()
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.ZAxis", "ZAxis")
                        .WithMany()
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ColorAxis");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    // SetNull, unlike the cascades elsewhere: deleting a work shift keeps the
                    // WorkShiftFilter and only clears its WorkShiftId.
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // Of the four self and signal references on a datasource, only Parent
                    // cascades. Deleting a datasource deletes its children, recursively, while the
                    // reference links held by other datasources to it are set to null.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignal");
                });

            // These trailing blocks register collection navigations on the principal side. The
            // relationships they belong to were already declared from the dependent side above, so
            // this part adds no keys or constraints.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("ColorZones");

                    b.Navigation("TileSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of the cascading Parent link, and
            // DatasourcePdcConfigurations is the inverse of the join table's Datasource link. Both
            // are collections on Datasource itself.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
