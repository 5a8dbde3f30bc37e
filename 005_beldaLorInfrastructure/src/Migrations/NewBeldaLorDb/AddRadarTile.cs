/*
 * Renames the StatisticAggregationTypes column of the NewTiles table to AggregationTypes when
 * upgrading, renames it back when downgrading, and records the full entity model as it stands once
 * that rename is applied. Up and Down are exact inverses, so applying and then reverting leaves
 * the schema and the stored values as they were. BuildTargetModel names every entity type by a
 * full string name and maps each class hierarchy into one table, told apart by an integer
 * discriminator column. Its later blocks revisit types it has already declared to add foreign
 * keys, delete behaviour and navigations. The RadarTile and ValueTile entries both map a property
 * to AggregationTypes, which is the column the rename produces.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Binds this migration to BeldaLorDbContext, so it only runs against that context's database.
    /// The id in the Migration attribute is what EF records in the history table. EF also orders
    /// migrations by that id, so changing it makes EF treat this step as unapplied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240819112044_AddRadarTile")]
    public class AddRadarTile : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. It renames one column in
        /// place and copies or converts no rows, so every NewTiles row keeps the value it held
        /// under the old name, whatever tile subtype its TileDiscriminator marks it as.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The arguments are positional: current column name, table, new column name. RadarTile
            // (discriminator 11) and ValueTile (discriminator 10) in the target model both map a
            // property to AggregationTypes, so after the rename both read and write this one
            // physical column.
            migrationBuilder.RenameColumn(
                "StatisticAggregationTypes",
                "NewTiles",
                "AggregationTypes");
        }

        /// <summary>
        /// Runs when reverting to the migration before this one. It has to undo exactly what Up
        /// did, so an Up followed by a Down gives back the column name StatisticAggregationTypes
        /// with the data untouched.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors the Up call with the first and third arguments swapped; the table name stays
            // in the middle. If Up is changed to rename something else, this call must change with
            // it, or a revert leaves the schema out of step with the previous migration's model.
            migrationBuilder.RenameColumn(
                "AggregationTypes",
                "NewTiles",
                "StatisticAggregationTypes");
        }

        /// <summary>
        /// Describes the whole model as it is after Up has run. EF reads it as this migration's
        /// target state and does not run it against the database, so nothing here creates or alters
        /// tables. Entity types are named by string and not by CLR type, so renaming or moving an
        /// entity class does not stop this file from compiling.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22");

            // Base of the axis hierarchy. Every axis subtype is stored in the NewAxes table, and
            // the AxisDiscriminator column decides which subtype a row loads as, using the values
            // set further down: XAxis 0, YAxis 1, ZAxis 2, ColorAxis 3.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Keys throughout this model are strings stored as TEXT. No
                    // ValueGeneratedOnAdd is recorded for them, so the model expects each Id to be
                    // set before the row is saved.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // Every bool in this model is stored as INTEGER, because SQLite has no
                    // separate boolean type; true and false are kept as 1 and 0.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoScale");

                    // The discriminator is also declared as an ordinary int property so that its
                    // column name and type are fixed here. HasDiscriminator at the end of the
                    // block then gives it that role.
                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisDiscriminator");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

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

                    // Required, so every axis belongs to exactly one tile. The relationship block
                    // further down makes this a cascading foreign key to NewTiles.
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

                    // EF creates an index for every foreign key, and each foreign key column in
                    // this model has one, as TileId does here.
                    b.HasIndex("TileId");

                    // The null second argument is the schema. No schema is given, so the table is
                    // addressed by its bare name.
                    b.ToTable("NewAxes", (string)null);

                    // Values 0 to 3 go to the subtypes below. Changing one after rows exist would
                    // make those rows load as a different axis type.
                    b.HasDiscriminator<int>("AxisDiscriminator");
                });

            // Links an axis to a signal group item. The Min (0) and Max (1) subtypes share the
            // NewAxisSignalGroupItems table, and both foreign keys are required and cascade, so a
            // link row is deleted when either its axis or its item is deleted.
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

            // A colour zone of an axis, ordered by Position and holding a double Value stored as
            // REAL. ColorCode is required and ColorId optional, so a zone always has a code even
            // when no id is set. Deleting the axis cascades to its zones.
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

            // Join entity between a Datasource and a PdcConfiguration, keyed by its own string Id
            // and not by the pair. Neither index is unique, so the model allows the same pair to
            // appear in more than one row.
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

            // Base of the filter hierarchy stored in NewFilters. All four owner columns,
            // CompositeFilterId, DashboardId, SignalGroupItemId and TileId, are optional, so a row
            // may sit under a composite filter, a dashboard, a tile, several of these or none; the
            // model does not force one.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT")
                        .HasColumnName("CompositeFilterId");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    // Filter subtypes use values 0 to 10 in this column, from XRangeFilter 0 to
                    // TimeSpanBetweenFilter 10. CompositeFilter gets no value of its own; only its
                    // subtypes do: AndFilter 8, OrFilter 7 and WorkShiftFilter 5.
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

                    b.ToTable("NewFilters", (string)null);

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Base of the folder-item hierarchy in NewFolderItems. Dashboard, with discriminator
            // 1, is the only subtype mapped here, so Dashboard's columns in this table hold values
            // only on rows whose FolderItemDiscriminator is 1.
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

            // Two entities reference PdcConfiguration: DatasourcePdcConfiguration with cascade
            // delete and PdcDownloadSetting with SetNull. Deleting a configuration therefore
            // removes its join rows but only clears the reference held by download settings.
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

            // Base of the settings hierarchy in NewSettings: DashboardSetting 0,
            // DatDownloadSetting 1, PdcDownloadSetting 2. DownloadSetting sits between the base
            // and the last two and has no value of its own.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SettingDiscriminator");

                    // UserId is an int stored as INTEGER, unlike the TEXT ids used as entity keys.
                    // No relationship is configured on it, so no foreign key constraint backs it
                    // in this model.
                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UserId");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Base of the largest hierarchy. Signals, groups, datasources, constants and
            // file-based items are all rows of NewSignalGroupItems, told apart by
            // SignalGroupItemDiscriminator. Datasource is itself one of these subtypes, so the
            // DatasourceId foreign key points back into this same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT")
                        .HasColumnName("Alias");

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

                    // SyncKey is required and Key optional. Both are plain TEXT, and no index is
                    // declared on either.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SyncKey");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    // Subtypes use numbers from 0 up to 37, and the numbers are not contiguous: no
                    // type in this model is given 5, 9, 16 or 19. Signal, SignalGroup,
                    // SignalGroupSignal and Datasource get no value of their own.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of an item in a signal group, with Position giving its place.
            // Both foreign keys are required and cascade. A group reaches its members through the
            // SignalGroupSignalGroupItems collection registered at the end of the method; the item
            // side has no collection back.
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

            // Base of the tile hierarchy in NewTiles, the table that holds the renamed
            // AggregationTypes column. TileDiscriminator selects one of twelve subtypes, BarTile 0
            // through RadarTile 11. DashboardId, DatasourceId and GridTileId are all optional
            // foreign keys.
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

                    // GridTileId lets a tile sit inside a GridTile, which is itself a row of this
                    // table. Deleting the grid tile cascades to the tiles nested in it.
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

            // Links a tile to a whole signal group. Both ends are required and cascade, and only
            // the tile side has a collection of these links, TileSignalGroups.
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

            // Base of the tile item hierarchy in NewTileSignalGroupItems: Virtual 0, Selected 1,
            // Category 2, Order 3, Reference 4, Ident 5. ManagedTileSignalGroupItem has no value
            // of its own and is the base of Selected and Reference.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // AxisId has no HasColumnName call, so its column takes the property name by
                    // convention. It is the foreign key of an optional relationship to Axis with
                    // no delete behaviour given, so EF's default for optional keys, ClientSetNull,
                    // applies: the database does not clear or delete these rows when an axis goes;
                    // EF sets the value to null only on entities it is tracking.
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

            // A work shift definition, with Duration and StartTime as 64-bit integers and a
            // NumberShifts count; this model does not fix their units. WorkShiftFilter refers to
            // it with SetNull, so deleting a shift keeps its filters and clears their WorkShiftId.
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

            // The four axis subtypes add no columns and only carry discriminator values. This lets
            // relationships further down point at a specific kind of axis, such as
            // ManagedTileSignalGroupItem's required XAxis, YAxis, ZAxis and ColorAxis.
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

            // MaxAxisSignalGroupItem 1 and MinAxisSignalGroupItem 0 also add no columns, so a min
            // link and a max link differ in storage only by their discriminator value.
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

            // BoolValue here is a column of NewFilters. BoolConstant further down has a property
            // of the same name, but it lives in NewSignalGroupItems, so the two never share a
            // column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter has no HasDiscriminator value, so only its subtypes can be told
            // apart in stored rows. EditableFilterDiscriminator is an ordinary int column of
            // NewFilters, separate from the FilterDiscriminator column EF uses for the hierarchy.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("EditableFilterDiscriminator");
                });

            // DateTimeBetweenFilter shares its IncludeHigh, IncludeLow, LongHigh and LongLow
            // columns with sibling filters. In this model ValueGeneratedOnUpdateSometimes appears
            // on exactly those properties whose column name is also mapped by a sibling subtype in
            // the same table. Properties whose names are unique to their table, or shared only
            // with a different table, do not have it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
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

                    // LongHigh and LongLow are nullable here but non-nullable long on
                    // XRangeFilter, and both map to the same INTEGER column. The table holds rows
                    // of every filter type, so this column stays nullable in the database: a
                    // DateTimeBetweenFilter row with an open bound stores null, while an
                    // XRangeFilter row always writes a value.
                    b.Property<long?>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long?>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    // 9 in the filter hierarchy. TableTile also uses 9, but in the tile
                    // hierarchy's own column, so a number only has to be unique within one
                    // hierarchy.
                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // EventFilter has two optional references to Signal rows, one for a start
                    // trigger and one for a stop trigger, each with its own bool flag. Both
                    // foreign keys are indexed, and with no delete behaviour given they use the
                    // optional-key default and do not cascade.
                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTriggerRisingEdge");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StartTriggerSignalId");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StopTriggerRisingEdge");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StopTriggerSignalId");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // DoubleHigh and DoubleLow are nullable REAL columns that only this filter maps, so
            // they have no shared-column flag. IncludeHigh and IncludeLow are shared with
            // DateTimeBetweenFilter and TimeSpanBetweenFilter, so they do.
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

            // StringContainsFilter 3 and StringEqFilter 4 both keep their text in the single
            // StringValue column of NewFilters; the row's discriminator, not the column, decides
            // which subtype reads it.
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

            // TimeSpanBetweenFilter is 10, the highest filter value. Its TimeSpanHigh and
            // TimeSpanLow are nullable 64-bit integers that only it maps, so unlike the Include
            // flags they have no shared-column flag.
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

                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanHigh");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanLow");

                    b.HasDiscriminator().HasValue(10);
                });

            // A row with FilterDiscriminator 0 loads as XRangeFilter. Axis also has Relative and
            // XType properties, but in NewAxes, so those are not shared here; LongHigh and LongLow
            // are the shared columns.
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

            // Dashboard is the only folder-item subtype. EventArray and TimestampArray are marked
            // required in the model, but the table also holds base FolderItem rows, so their
            // columns stay nullable in the database.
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

                    // OriginalId is plain TEXT with no relationship or index configured, so no
                    // foreign key ties it to another dashboard row.
                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("OriginalId");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TimestampArray");

                    b.HasDiscriminator().HasValue(1);
                });

            // DashboardSetting, value 0, requires a DashboardId that cascades, so deleting a
            // dashboard removes its setting rows. Dashboard has no collection back to these
            // settings in the model.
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

            // DownloadSetting adds AnalyzerViewMode and has no discriminator value. It is the base
            // of DatDownloadSetting 1 and PdcDownloadSetting 2, so rows of both carry that column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AnalyzerViewMode");
                });

            // Signal adds display and type columns to NewSignalGroupItems and has no discriminator
            // value of its own. Its ColorId is a string stored as TEXT, while
            // ManagedTileSignalGroupItem declares ColorId as Guid?, also stored as TEXT, in a
            // different table.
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

            // SignalGroup adds no columns. It is the base of Datasource, VirtualGroup and the file
            // and store groups, and the principal of the SignalGroupSignalGroupItems relationship.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // Ties one signal to one group: SignalGroupId and SignalId are required, cascade and
            // point into this same table. VirtualSignal and the vector and signal-group subtypes
            // inherit both columns.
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

            // BarTile is 0. AggregationType, CategoryLimit, PercentageMode, ShowOthersCategory and
            // SortMode are shared with other tile subtypes and carry the flag; StackedMode and
            // TimeGrouping belong to BarTile alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // AggregationType is one int per tile, mapped to a single column by BarTile,
                    // GaugeTile, PieTile and ValueTile. It is a separate column from the
                    // AggregationTypes TEXT column that Up renames.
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

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StackedMode");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeGrouping");

                    b.HasDiscriminator().HasValue(0);
                });

            // BulletTile 1 adds only ShowLastValue, which no other tile maps.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLastValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // GaugeTile 2 shares only AggregationType; AbsoluteRanges and ShowPointer are its own.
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

            // GridTile 3 is also the principal of the GridTileId relationship, so a grid tile row
            // can own other rows of this same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TableMode");

                    b.HasDiscriminator().HasValue(3);
                });

            // HeatmapTile 4 shares UseEvents with LineTile. RowNumber and ColumnNumber are plain
            // ints, and the model sets no range on them.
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

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            // HistogramTile 5 shares PercentageMode with BarTile; BinMode and BinValue are its
            // own.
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

            // Each type has a fixed number that does not follow declaration order: PieTile is 6
            // while LineTile above is 7. PieTile shares all four of its columns with BarTile, and
            // AggregationType also with the other aggregating tiles.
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

            // Rows with TileDiscriminator 11 load as RadarTile. Its only column is
            // AggregationTypes, the one Up renames into place.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // Required TEXT that ValueTile also maps. The table also stores other kinds of
                    // tile, so rows of those subtypes leave this column null.
                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.HasDiscriminator().HasValue(11);
                });

            // ScatterTile 8 adds ShowLines, which no other tile maps.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLines");

                    b.HasDiscriminator().HasValue(8);
                });

            // TableTile 9 owns all its columns alone, so none of them has the shared-column flag.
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

            // ValueTile, value 10, maps both the single AggregationType int and the
            // AggregationTypes string, sharing each with other subtypes.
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

                    // A non-nullable int in NewTiles. It has nothing to do with the DecimalPlaces
                    // columns of NewSignalGroupItems and NewTileSignalGroupItems.
                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.HasDiscriminator().HasValue(10);
                });

            // CategoryTileSignalGroupItem 2 requires an XAxisId. ManagedTileSignalGroupItem uses
            // the same column, which is why both have the shared-column flag, and each gets its
            // own cascading relationship to XAxis further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<string>("XAxisId")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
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

            // ManagedTileSignalGroupItem has no discriminator value of its own; its columns are
            // filled for Selected (1) and Reference (4) rows. All four axis ids are required, so a
            // managed item cannot be saved without an X, Y, Z and colour axis.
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

                    // A Guid? stored as TEXT, since SQLite has no native uuid type.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    // A nullable double stored as REAL, where Signal's DecimalPlaces is int? and
                    // ValueTile's is int. They are in different tables and never share a column.
                    b.Property<double?>("DecimalPlaces")
                        .HasColumnType("REAL")
                        .HasColumnName("DecimalPlaces");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("XAxisId")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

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

            // OrderTileSignalGroupItem 3 adds an int OrderDirection that no sibling maps.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrderDirection");

                    b.HasDiscriminator().HasValue(3);
                });

            // VirtualTileSignalGroupItem 0 and IdentTileSignalGroupItem 5 add no columns, so such
            // rows hold only the base item columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // AndFilter 8 and OrFilter 7 add no columns. They inherit CompositeFilter's
            // EditableFilterDiscriminator and gather child filters through the CompositeFilterId
            // relationship configured further down.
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

            // WorkShiftFilter 5 is the only composite filter with an extra column, an optional
            // WorkShiftId.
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

                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // BoolConstant 0, DoubleConstant 1 and StringConstant 2 are Signal subtypes that each
            // add one value column. StringConstant's StringValue is required, and it lives in a
            // different table from the filters' StringValue.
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

            // Datasource is a SignalGroup with no discriminator value of its own. Its concrete
            // subtypes are Table 6, DatFileSet 8, SegmentFileSet 15, HdTimeStore 20, HdEventStore
            // 23 and HdTimePeriodStore 29. Its four reference columns all point back into
            // NewSignalGroupItems: three at other datasources and one at a signal.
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

                    b.HasDiscriminator().HasValue(27);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(28);
                });

            // Of the SignalGroup subtypes declared here, only DatFileMeasuringLocation and
            // DatFileModule add a column, an int number each; the rest are told apart only by
            // discriminator.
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

            // DatFileSignal, Function, HdEventField, HdTimePeriodField and HdTimeSignal add no
            // columns to Signal. SegmentFileSignal is the file signal that does.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            // DatFileSignalGroup, DatFileVector, HdTimeSignalGroup, HdVector,
            // SegmentFileSignalGroup and SegmentFileVector add no columns. They inherit the
            // required SignalGroupId and SignalId from SignalGroupSignal.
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

                    // ChannelId and ChannelNr have no HasColumnName call, so their columns are
                    // named after the properties by convention. ChannelNr is a 64-bit integer, and
                    // ChannelId is required TEXT.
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

            // VirtualSignal 4 is a SignalGroupSignal. Besides its required Expression and the
            // Advanced flag, it inherits the required SignalGroupId and SignalId and their
            // cascades.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Advanced");

                    b.Property<string>("Expression")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Expression");

                    b.HasDiscriminator().HasValue(4);
                });

            // ReferenceTileSignalGroupItem 4 and SelectedTileSignalGroupItem 1 add nothing to
            // ManagedTileSignalGroupItem and differ in storage only by discriminator.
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

            // The datasource subtypes add no columns. A row's discriminator alone decides whether
            // it loads as DatFileSet, HdEventStore, HdTimePeriodStore, HdTimeStore, SegmentFileSet
            // or Table.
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

            // From here on the blocks revisit entity types already declared to add relationships.
            // Calling modelBuilder.Entity again with the same name configures the existing type
            // and does not create a second one, so the properties and keys above stay in force.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Pairs the Tile navigation on Axis with the Axes collection on Tile.
                    // IsRequired matches the required TileId, and Cascade deletes a tile's axes
                    // along with it, which in turn deletes their colour zones and axis links.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            // Two required cascades: a link is deleted when its axis is deleted and when its
            // signal group item is deleted. The item side has no collection, so WithMany takes no
            // name.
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

            // All four filter relationships are optional and cascade. A filter under a composite
            // filter is deleted with it, so deleting the outermost composite removes the whole
            // nested tree. A dashboard's or a tile's filters go with it in the same way.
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

            // Any signal group item may name a Datasource, a row of the same table, and cascades
            // from it. Deleting a datasource deletes every item whose DatasourceId points at it,
            // and those deletions cascade on to their own dependents: axis links, group
            // memberships, filters, tile items and signal-group signals.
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

            // A tile cascades from its dashboard, its datasource and its enclosing grid tile, all
            // optional. Removing one of them removes the tile and, through the other tile
            // relationships, its axes, filters and items.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    // Unlike the other two relationships in this block, this one has no navigation
                    // on this side (null name) and no OnDelete. Axis still reaches these rows
                    // through its TileSignalGroupItems collection.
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

            // Both trigger relationships are optional with no delete behaviour given, so deleting
            // a trigger signal does not cascade to the filter.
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

            // Both ends point into NewSignalGroupItems. The model requires SignalId to refer to a
            // Signal subtype and SignalGroupId to a SignalGroup subtype, but in the database both
            // are ordinary foreign keys to the same table, and the row's type is not checked
            // there.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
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

            // CategoryTileSignalGroupItem and ManagedTileSignalGroupItem both require XAxisId and
            // both point it at XAxis with cascade. Because they share the column, two
            // relationships are declared over it, one per subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            // Four required cascading references, one per kind of axis. Deleting any one of the
            // four axes deletes the managed item, even though its other axes remain.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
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

            // SetNull keeps a download setting when its PDC configuration is deleted and clears
            // PdcConfigurationId instead.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // Three of these references use SetNull, so a datasource only loses the pointer when a
            // referenced datasource or signal is deleted. Parent uses Cascade, so deleting a
            // datasource also deletes its child datasources, and theirs in turn.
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

            // The closing blocks only register the collection navigations whose names were given
            // in WithMany above, such as Axis.ColorZones. They add no columns, keys or
            // constraints.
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

            // Children is the inverse of Parent, and DatasourcePdcConfigurations is the inverse of
            // the join entity's Datasource reference. The other references into datasources have
            // no collection on this side.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
