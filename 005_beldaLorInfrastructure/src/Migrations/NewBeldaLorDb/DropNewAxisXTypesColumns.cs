/*
 * Removes the HeatmapTile_ViewMode and XType columns from the NewTiles table and records the
 * entity model as it stands once they are gone. Up drops both columns. Down adds them back empty.
 * BuildTargetModel lists the entities, columns, indexes, discriminator values and foreign keys of
 * BeldaLorDbContext after Up has run. Each class hierarchy is mapped to one table with an integer
 * discriminator column, so most subtypes add columns to their base table rather than owning a
 * table. Up and Down must stay mirror images, and the target model must match the schema that Up
 * leaves behind.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Binds this migration to BeldaLorDbContext. The id in Migration must sort after the earlier
    /// migrations for this one to be applied in order.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240506111237_DropNewAxisXTypesColumns")]
    public class DropNewAxisXTypesColumns : Migration
    {
        /// <summary>
        /// Applies the change. The two drops are independent of each other, so their order does not
        /// matter. Values in the dropped columns are discarded, not moved, and nothing in this
        /// migration keeps a copy that Down could restore later.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Deletes the column together with its data. No step copies its values into the
            // ViewMode column declared on Tile, so the view mode of a heatmap row is whatever that
            // shared column already held.
            migrationBuilder.DropColumn(
                name: "HeatmapTile_ViewMode",
                table: "NewTiles");

            // XType leaves NewTiles only. Axis, XRangeFilter and Signal still map their own XType
            // columns in NewAxes, NewFilters and NewSignalGroupItems, and this migration does not
            // touch those.
            migrationBuilder.DropColumn(
                name: "XType",
                table: "NewTiles");
        }

        /// <summary>
        /// Reverses Up by recreating both columns with the types and nullability shown. It restores
        /// structure, not content: every existing row gets null or the default instead of the value
        /// it held before Up, so running Up and then Down loses that data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Recreated as nullable, so rows of every tile kind in this shared table can exist
            // without a value here. After Down every row starts out null, heatmap rows included.
            migrationBuilder.AddColumn<int>(
                name: "HeatmapTile_ViewMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // Non-nullable, so defaultValue is needed: adding a NOT NULL column to a table that
            // already has rows requires a value to fill them. After Down every tile row reads
            // XType as 0, whatever it held before Up.
            migrationBuilder.AddColumn<int>(
                name: "XType",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Describes the model that holds once Up has run, which Entity Framework Core treats as
        /// this migration's target state. Entities are named by string rather than by CLR type, so
        /// this method compiles without referencing the domain classes. Each entity is opened
        /// several times in a fixed sequence: properties, keys, indexes and tables first; then
        /// subtypes with base type and discriminator value; then relationships; then inverse
        /// collection navigations. Later blocks add to what earlier blocks declared for the same
        /// name.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22");

            // Axis is the root of a hierarchy kept in the single table NewAxes. XAxis, YAxis,
            // ZAxis and ColorAxis further down add no columns and differ only in their
            // AxisDiscriminator value. Each axis belongs to exactly one tile through the required
            // TileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Keys in this model are strings stored as TEXT. No value generation is
                    // declared for them, so each Id has to be set before its row is inserted.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    // Holds the integer that tells the axis subtypes apart: XAxis 0, YAxis 1,
                    // ZAxis 2, ColorAxis 3, fixed in the subtype blocks below. Stored rows depend
                    // on these numbers, so a number cannot be reassigned to another subtype
                    // without also migrating the data.
                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Order")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    // Required, so every axis row names its tile. The relationship further down
                    // cascades, so deleting a tile deletes its axes.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    // Each HasIndex call in this model sits on a column that the relationship
                    // section uses as a foreign key, matching Entity Framework's convention of
                    // indexing foreign keys.
                    b.HasIndex("TileId");

                    // The cast null is the schema argument, meaning the provider's default schema.
                    // The cast selects the ToTable overload that takes a schema string. Every
                    // table here carries the New prefix, and Up and Down refer to NewTiles by that
                    // literal name.
                    b.ToTable("NewAxes", (string)null);

                    // Makes AxisDiscriminator the column that Entity Framework fills on insert and
                    // filters on when querying a subtype. A query for YAxis, for example, returns
                    // only rows holding 1.
                    b.HasDiscriminator<int>("AxisDiscriminator");
                });

            // Links an axis to a signal group item. Both keys are required and both relationships
            // cascade, so a link row disappears when either its axis or its item is deleted. Its
            // subtypes MinAxisSignalGroupItem (0) and MaxAxisSignalGroupItem (1) add no columns
            // and share NewAxisSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("AxisSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewAxisSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");
                });

            // A color zone belongs to one axis through the required AxisId and is deleted with it.
            // Category and ColorCode are required strings, ColorId is optional, Value is a double
            // stored as REAL, and Position is an int.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.ToTable("NewColorZones", (string)null);
                });

            // Links a datasource to a PdcConfiguration as an entity with its own Id rather than a
            // composite key. Both sides are required and cascade, so deleting either end removes
            // the link. No unique index covers the pair, so the database accepts the same
            // datasource and configuration linked more than once.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Filter is the root of the filter hierarchy in NewFilters. All four owner keys
            // (CompositeFilterId, DashboardId, SignalGroupItemId, TileId) are optional, so a
            // filter can sit under a dashboard, a tile, a composite filter, several of these or
            // none; this model does not require exactly one to be set.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // Points at a parent CompositeFilter, which also lives in NewFilters, so
                    // composite filters nest as a tree inside one table. Deleting a composite
                    // cascades to its children and from them down the tree.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    // Subtype values: XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter 2,
                    // StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5, EventFilter 6,
                    // OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9, TimeSpanBetweenFilter 10.
                    // Filter and CompositeFilter are given none.
                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters", (string)null);

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem is the base of NewFolderItems. Only Dashboard is mapped beneath it here,
            // with value 1, so 1 is the only FolderItemDiscriminator value that matches a type in
            // this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Holds a named configuration with a required PdoPath and optional LstPath and
            // Comment. It owns no foreign keys. When it is deleted, its DatasourcePdcConfiguration
            // links cascade away, while PdcDownloadSetting rows that point at it keep existing
            // with PdcConfigurationId set to null.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // All settings share NewSettings and are told apart by SettingDiscriminator:
            // DashboardSetting 0, DatDownloadSetting 1, PdcDownloadSetting 2.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    // UserId is a plain int with no relationship declared in this model, so the
                    // database keeps no foreign key for it and no cascade removes settings by
                    // user.
                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the largest hierarchy: signals, groups, datasources and their subtypes all
            // live in NewSignalGroupItems, each kind identified by SignalGroupItemDiscriminator. A
            // subtype's columns hold nothing for rows of other kinds. A property marked required
            // on a subtype, such as Expression or ChannelId, is therefore enforced by Entity
            // Framework for that subtype, while the shared column itself still has to accept rows
            // without a value.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    // Optional link to the datasource an item belongs to. It cascades, so removing
                    // a datasource removes the items pointing at it, and those removals cascade
                    // further into links and tile items that reference them.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Places an item inside a signal group: each row pairs one group with one item and
            // carries a Position. Both keys are required and cascade. Nothing here makes the pair
            // or the Position unique, so any ordering rule has to be kept by the code that writes
            // these rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Tile is the root of the tile hierarchy in NewTiles and, after Up, declares neither
            // XType nor a heatmap view mode. ViewMode here is the single view-mode column that all
            // tile kinds inherit. DashboardId, DatasourceId and GridTileId are optional, so a tile
            // can sit on a dashboard directly or inside a GridTile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER");

                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    // Subtype values: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3,
                    // HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8,
                    // TableTile 9, ValueTile 10. Tile itself has none.
                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    // Up and Down address this table by its literal name, so renaming it here
                    // would require matching changes in every migration that touches NewTiles.
                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Assigns a signal group to a tile. Both ends are required and cascade. Only Tile has
            // a collection navigation (TileSignalGroups); the group side uses WithMany() with no
            // inverse.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Places a signal group item on a tile, with a Position and an optional AxisId. Its
            // subtypes share NewTileSignalGroupItems under TileSignalGroupItemDiscriminator.
            // TileId and SignalGroupItemId are required and cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Optional. Its relationship further down has no OnDelete and no navigation on
                    // this side, unlike the other two keys of this entity.
                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
                });

            // Holds a shift definition: Duration and StartTime are 64-bit integers stored as
            // INTEGER, and NumberShifts is an int; this model does not fix their units.
            // WorkShiftFilter refers to it with SetNull, so deleting a shift keeps its filters and
            // empties their WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<long>("Duration")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER");

                    b.Property<long>("StartTime")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewWorkShifts", (string)null);
                });

            // From here on, each block names a base type and gives one subtype its discriminator
            // value. Entity Framework uses these numbers both to write new rows and to decide
            // which class to build when reading. ColorAxis has 3.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            // XAxis, YAxis and ZAxis take 0, 1 and 2. The tile-item relationships further down
            // point at these specific subtypes, not at Axis, so an item's XAxisId has to name an x
            // axis.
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

            // BoolEqFilter adds BoolValue, a column in NewFilters that holds nothing for every
            // other filter kind.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter gets no discriminator value of its own; only its subtypes OrFilter,
            // AndFilter and WorkShiftFilter are given values. EditableFilterDiscriminator is an
            // ordinary int column, not the hierarchy's discriminator, which remains
            // FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter claims the plain column names IncludeHigh, IncludeLow,
            // LongHigh and LongLow in NewFilters. Its two bounds are nullable longs, so either one
            // may be stored as null.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("LongHigh")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("LongLow")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // NumberBetweenFilter declares the same IncludeHigh and IncludeLow property names, but
            // HasColumnName puts them in NumberBetweenFilter_ columns, so its flags and
            // DateTimeBetweenFilter's never share storage. Its bounds are nullable doubles stored
            // as REAL.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("DoubleHigh")
                        .HasColumnType("REAL");

                    b.Property<double?>("DoubleLow")
                        .HasColumnType("REAL");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.HasDiscriminator().HasValue(2);
                });

            // StringContainsFilter owns the plain StringValue column. StringEqFilter's StringValue
            // is mapped to StringEqFilter_StringValue, so the two filter kinds keep their strings
            // in separate columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_StringValue");

                    b.HasDiscriminator().HasValue(4);
                });

            // TimeSpanBetweenFilter follows the same pattern: its flags go to
            // TimeSpanBetweenFilter_ columns, and its own TimeSpanHigh and TimeSpanLow are
            // nullable longs.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanBetweenFilter_IncludeLow");

                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // XRangeFilter's LongHigh and LongLow are non-nullable longs kept in
            // XRangeFilter_LongHigh and XRangeFilter_LongLow, apart from DateTimeBetweenFilter's
            // nullable columns with the same property names. For rows of other filter kinds these
            // columns still have to hold no value.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long>("LongHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_LongHigh");

                    b.Property<long>("LongLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_LongLow");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Dashboard is the only FolderItem subtype here. EventArray and TimestampArray are
            // required strings, so a dashboard cannot be saved with either left null. CreatedAt is
            // a nullable long.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    // OriginalId has no relationship declared in this model, so the database
                    // enforces nothing about the value it holds.
                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // DashboardSetting requires a DashboardId and cascades from the dashboard, so a
            // dashboard's settings are removed with it. The column sits in NewSettings and holds
            // nothing for other setting kinds.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // DatDownloadSetting and PdcDownloadSetting both declare AnalyzerViewMode without a
            // distinct column name, so both map to one AnalyzerViewMode column in NewSettings.
            // ValueGeneratedOnUpdateSometimes appears on the properties mapped this way throughout
            // this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // PdcDownloadSetting's optional PdcConfigurationId uses SetNull, configured further
            // down, so removing a configuration keeps the setting and clears the reference.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // DatFileSignalGroup, DatFileVector, HdVector, SegmentFileVector and VirtualSignal all
            // declare SignalGroupId and SignalId under the same names, so the five types share
            // those two columns in NewSignalGroupItems. The mapping of these properties has to
            // stay consistent across all five.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(13);
                });

            // DatFileVector is 33, HdVector 32 and SegmentFileVector 34. Apart from the
            // discriminator value, they map the same way as DatFileSignalGroup (13).
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(33);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(32);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(34);
                });

            // Signal adds the per-signal columns and, like SignalGroup and Datasource, has no
            // discriminator value itself; its subtypes each get one. The XType and DataType
            // declared here are separate from the Axis columns of the same names, which live in
            // NewAxes.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // SignalGroup adds no columns. It is the base for the group kinds and the principal
            // for the SignalGroupId keys and for SignalGroupSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // VirtualSignal (4) derives from SignalGroupItem directly, not from Signal. Besides
            // the shared SignalGroupId and SignalId columns, it requires an Expression string and
            // has an Advanced flag.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(4);
                });

            // BarTile's AggregationType, CategoryLimit, ShowOthersCategory, SortMode and
            // PercentageMode go to BarTile_ columns, apart from the PieTile and HistogramTile
            // properties that use the plain names. StackedMode and TimeGrouping have no
            // counterpart on another tile kind and keep their plain names.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_AggregationType");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_SortMode");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // BulletTile (1) adds only ShowLastValue; every other column it uses comes from Tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // GaugeTile's AggregationType goes to GaugeTile_AggregationType and ValueTile's to
            // ValueTile_AggregationType, so each tile kind with an aggregation setting keeps it in
            // its own column of NewTiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    b.Property<bool>("ShowPointer")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(2);
                });

            // GridTile (3) is also the principal of the GridTileId relationship, so tiles can nest
            // inside a grid tile kept in the same table. Deleting a grid tile cascades to the
            // tiles inside it, and through them to their axes, filters and items.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // HeatmapTile (4) declares no ViewMode and so uses Tile's. Its own columns are the
            // color and grid-size settings, plus UseEvents stored as HeatmapTile_UseEvents apart
            // from LineTile's plain UseEvents.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnNumber")
                        .HasColumnType("INTEGER");

                    b.Property<int>("RowNumber")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            // HistogramTile (5) holds the plain PercentageMode column, along with two int columns
            // for its column settings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsModeValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // LineTile takes 7 while PieTile takes 6, so discriminator numbers do not follow the
            // order of the blocks here; look a value up rather than assuming a sequence.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(8);
                });

            // TableTile (9) keeps each download and print switch as a separate boolean column,
            // plus a RowLimit int and a CheckboxPosition int.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("CheckboxPosition")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            // ValueTile (10) owns the only DecimalPlaces column in NewTiles, an int. The
            // DecimalPlaces on signals and on tile items live in other tables, with other types.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // CategoryTileSignalGroupItem (2) keeps its required XAxisId in
            // CategoryTileSignalGroupItem_XAxisId, separate from the XAxisId column that the
            // reference and selected items share. It has its own index and its own cascading
            // relationship to XAxis.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("CategoryTileSignalGroupItem_XAxisId");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            // IdentTileSignalGroupItem (5) adds no columns and is told apart only by its
            // discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(5);
                });

            // OrderTileSignalGroupItem (3) adds a single OrderDirection int.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // ReferenceTileSignalGroupItem (4) and SelectedTileSignalGroupItem (1) declare the
            // same nine properties with no distinct column names, so both map onto one set of
            // columns in NewTileSignalGroupItems, and each property carries
            // ValueGeneratedOnUpdateSometimes. The four axis keys are required, so each such item
            // must point at a color, an x, a y and a z axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int?>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<double?>("DecimalPlaces")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("REAL");

                    b.Property<bool>("Hidden")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("YAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("ZAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");

                    b.HasDiscriminator().HasValue(4);
                });

            // Mirrors ReferenceTileSignalGroupItem column for column. A change to one of these
            // shared properties has to be made on both types to keep the column mapping
            // consistent.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int?>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<double?>("DecimalPlaces")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("REAL");

                    b.Property<bool>("Hidden")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("YAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("ZAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");

                    b.HasDiscriminator().HasValue(1);
                });

            // VirtualTileSignalGroupItem (0) adds no columns. With 0 to 5 all assigned in this
            // hierarchy, any further kind needs a number outside that range.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // AndFilter (8), OrFilter (7) and WorkShiftFilter (5) derive from CompositeFilter, so
            // each can own child filters through CompositeFilterId.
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

            // WorkShiftFilter is a composite that can own child filters, and it also holds an
            // optional WorkShiftId, indexed and tied to WorkShift with SetNull further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            // Constants, Column, Function and the file and store field types derive from Signal,
            // so they carry Signal's columns. BoolConstant 0, DoubleConstant 1 and StringConstant
            // 2 each add a single value column; StringConstant's StringValue is required.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource derives from SignalGroup and adds four optional references to other
            // datasources or signals. It has no discriminator value of its own. DatFileSet 8,
            // Table 6, SegmentFileSet 15, HdTimeStore 20, HdEventStore 23 and HdTimePeriodStore 29
            // derive from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalId");
                });

            // SignalGroup subtypes take VirtualGroup 3, DatFileMeasuringLocation 10, DatFileModule
            // 11, DatFileGroup 12, SegmentFileGroup 17, HdTimeGroup 21, HdEventGroup 24, HdEvent
            // 25, DatFileExpressionGroup 27, DatFileExpressionModule 28 and DatFileInfoFieldGroup
            // 35. Signals, groups and datasources all share one discriminator column, so each
            // number must be unique across the whole hierarchy.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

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
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(11);
                });

            // Signal subtypes here: Column 7, DatFileSignal 14, SegmentFileSignal 18, HdTimeSignal
            // 22, HdEventField 26, HdTimePeriodField 30, Function 31. The numbers 5, 9, 16 and 19
            // belong to no type in this model, so a row holding one of them matches no class.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            // SegmentFileSignal requires a ChannelId string and stores ChannelNr as a 64-bit
            // integer.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("ChannelId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // These datasource kinds add no columns. They are told apart only by their
            // discriminator, and each inherits Datasource's reference columns and relationships.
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

            // Relationship section: each block reopens an entity declared above and adds its
            // foreign keys. Deleting a tile cascades to its axes, and from each axis to its color
            // zones and axis item links.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            // Both ends are required. The signal group item side has an empty WithMany(), so these
            // links can be reached only from the axis or by query.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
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

            // Four optional relationships, all cascading: a filter is deleted when its composite
            // parent, dashboard, signal group item or tile is deleted. Because every key is
            // optional, a filter with all four empty stays until it is deleted directly.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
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

            // Optional and cascading: removing a datasource removes every item whose DatasourceId
            // points at it. Datasource is itself a SignalGroupItem, so this key refers back into
            // NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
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

            // Three optional cascading parents. Deleting a dashboard removes its tiles, deleting a
            // datasource removes the tiles bound to it, and deleting a grid tile removes the tiles
            // it holds. Each deleted tile then cascades to its own dependents.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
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

            // The axis link has no navigation on this side (null name) and no OnDelete, so Entity
            // Framework's default for an optional relationship applies instead of the cascade used
            // by the other two keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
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

            // The start and stop triggers point at signals without an OnDelete, so Entity
            // Framework's default for optional relationships applies. Both keys are nullable.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // Each of the five shared-column types declares its own pair of required, cascading
            // relationships over the same SignalGroupId and SignalId columns. Deleting the
            // referenced group or signal removes the dependent item.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
                {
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
                {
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
                {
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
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
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            // Four required cascading keys, one per axis role. Deleting any of those axes removes
            // the item. Deleting a tile reaches the item both through its axes and through TileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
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

            // Declares the same four relationships as ReferenceTileSignalGroupItem, over the same
            // shared columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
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
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            // Datasources reference one another inside NewSignalGroupItems. Parent cascades, so
            // deleting a datasource deletes its Children and, in turn, theirs. The three reference
            // keys use SetNull, so losing the referenced datasource or signal clears the key and
            // keeps the row.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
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

            // The closing blocks declare the collection side of the relationships configured
            // above. Each name must match the WithMany argument used there, such as Axes for Tile
            // and Children for Datasource.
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

            // Children pairs with the Parent key above, and DatasourcePdcConfigurations with the
            // link entity's Datasource key.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
