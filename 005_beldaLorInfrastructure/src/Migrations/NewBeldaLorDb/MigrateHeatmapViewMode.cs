/*
 * Moves each tile's view mode into the single ViewMode column of the NewTiles table, then records
 * the entity model the database matches after that step. Up sends one SQL statement: for every row
 * it keeps an existing ViewMode, otherwise takes HeatmapTile_ViewMode, otherwise writes 0.
 * BuildTargetModel declares the model in a fixed order. Each root entity comes first with its
 * columns, key, indexes, table and discriminator, then each derived type with its base, extra
 * columns and discriminator value. Foreign keys with reference navigations follow, and collection
 * navigations come last. Types are named by full-name strings, which do not follow class renames.
 * Down runs no statements.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.TileSignalGroupItems;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240506111218_MigrateHeatmapViewMode")]
    public class MigrateHeatmapViewMode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The CTE named XTypeUpdate reads every NewTiles row with coalesce(ViewMode,
            // HeatmapTile_ViewMode, 0). The correlated update writes that value back, matched on
            // Id. Id is the primary key, so each subquery yields exactly one value. The CTE has no
            // filter, so the exists test holds for every row and all rows are updated, whatever
            // their TileDiscriminator. Examples: ViewMode 1 with HeatmapTile_ViewMode 3 stays 1.
            // ViewMode null with HeatmapTile_ViewMode 2 becomes 2. Both null becomes 0. A second
            // run changes nothing, because no ViewMode is null after the first run.
            migrationBuilder.Sql(@"
                with XTypeUpdate as (
                    select t.`Id`,
                        coalesce(t.`ViewMode`, t.`HeatmapTile_ViewMode`, 0) as `ViewMode`
                    from NewTiles t
                )
                update NewTiles
                    set `ViewMode` = (select d.`ViewMode` from XTypeUpdate d where d.`Id` = NewTiles.`Id`)
                    where exists (select 1 from XTypeUpdate d where d.`Id` = NewTiles.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-level metadata naming the EF Core version this target model was built with. It
            // adds no table or column.
            modelBuilder.HasAnnotation("ProductVersion", "6.0.22");

            // Root of the axis hierarchy. XAxis, YAxis, ZAxis and ColorAxis rows all live in
            // NewAxes and are told apart by the AxisDiscriminator values 0, 1, 2 and 3, set
            // further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Each of the 14 root entity types here uses a string Id stored as TEXT as its
                    // primary key. Derived types inherit that key and never declare their own.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Booleans are stored in INTEGER columns here, as everywhere else in this
                    // model.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    // Declared first as an ordinary int column. The HasDiscriminator call at the
                    // end of this block then makes it the column that decides which axis subtype a
                    // row loads as.
                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER");

                    // AxisType is an integer kept apart from AxisDiscriminator, and nothing in
                    // this model links the two values.
                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    // This DataType belongs to NewAxes. Signal declares its own DataType in
                    // NewSignalGroupItems, a separate table.
                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired on a string makes the column non-nullable. Name and TileId are
                    // the only required strings on an axis.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Position has no index or uniqueness rule in this model, so the order it
                    // gives is up to the code writing it.
                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    // Required foreign key to the owning tile. Its relationship further down
                    // cascades, so deleting a tile deletes its axes.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // A string property without IsRequired maps to a nullable column, so an axis
                    // may have no unit.
                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Every foreign key in this model has an index like this one. It supports
                    // finding all axes of one tile.
                    b.HasIndex("TileId");

                    // All axis subtypes share this table (table-per-hierarchy). None of them adds
                    // columns, so each axis row has exactly these nine columns.
                    b.ToTable("NewAxes");

                    // A row with AxisDiscriminator 1 loads as YAxis, a row with 3 loads as
                    // ColorAxis, and so on for the values set below.
                    b.HasDiscriminator<int>("AxisDiscriminator");
                });

            // Links an axis to a signal group item. The subtype is MinAxisSignalGroupItem (0) or
            // MaxAxisSignalGroupItem (1), kept in AxisSignalGroupItemDiscriminator, and neither
            // adds columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Required. Deleting the axis cascades to these rows through the
                    // Axis.AxisSignalGroupItems collection.
                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("AxisSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    // Required as well. The relationship has no inverse collection, yet deleting
                    // the signal group item still cascades to these rows.
                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // With one index per foreign key, rows can be found from either side of the
                    // link.
                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewAxisSignalGroupItems");

                    b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");
                });

            // ColorZone has no subtypes and no discriminator. Each row belongs to exactly one axis
            // through AxisId.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Required and cascading, so an axis's color zones are removed with it.
                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Category and ColorCode are required text. ColorId below is the only optional
                    // value on a zone.
                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Declared as string here. ReferenceTileSignalGroupItem and
                    // SelectedTileSignalGroupItem declare their ColorId as Guid?, yet all of them
                    // map to TEXT.
                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT");

                    // A plain integer position with no index. The model does not stop two zones of
                    // one axis from sharing a value.
                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    // Double stored as REAL. The model sets no range on it.
                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.ToTable("NewColorZones");
                });

            // Link row between one Datasource and one PdcConfiguration. Both keys are required and
            // both cascade, so removing either end removes the link.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Datasource is a subtype stored in NewSignalGroupItems, so this key points at
                    // a row of that table.
                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Only the Datasource side has an inverse collection
                    // (DatasourcePdcConfigurations). PdcConfiguration has none.
                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations");
                });

            // Root of the filter hierarchy in NewFilters. FilterDiscriminator values run from 0
            // (XRangeFilter) to 10 (TimeSpanBetweenFilter). CompositeFilter itself is given no
            // value.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Active and Editable are non-nullable flags that every filter subtype
                    // carries.
                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // Set when the filter is nested in an And, Or or WorkShift filter. Deleting
                    // that composite cascades to its children, and a child can itself be a
                    // composite, so one delete can clear a whole tree.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    // Composite, dashboard, signal group item and tile are all optional owner
                    // keys. The model requires none of them, so a filter row can hold any
                    // combination.
                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    // The integer that picks the filter subtype. The values are listed with each
                    // subtype below.
                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    // Optional. Deleting the referenced signal group item deletes the filter,
                    // because the relationship cascades.
                    b.Property<string>("SignalGroupItemId")
                        .HasColumnType("TEXT");

                    // Nullable free text shared by every filter subtype.
                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    // Optional. Deleting a tile cascades to the filters attached to it.
                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    // Subtypes keep their own columns in NewFilters too. Where two subtypes use
                    // the same property name, HasColumnName gives one of them a prefixed column so
                    // the values do not collide.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Root of the folder item hierarchy in NewFolderItems. Dashboard, with value 1, is its
            // only subtype in this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Both image paths are optional text. Name is the only required value.
                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    // Required, so every folder item row must carry a name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems");

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Standalone configuration with no foreign keys of its own. DatasourcePdcConfiguration
            // refers to it with cascade, and PdcDownloadSetting with set-null.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Comment and LstPath are optional. Name and PdoPath are required.
                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Required text, like Name.
                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations");
                });

            // Root of the settings hierarchy in NewSettings. Its subtypes are DashboardSetting 0,
            // DatDownloadSetting 1 and PdcDownloadSetting 2.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    // An integer, while every other identifier in this model is a string. No
                    // relationship is configured for it here.
                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings");

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the largest hierarchy. Signals, groups, data sources, constants and vectors
            // all share NewSignalGroupItems, with SignalGroupItemDiscriminator values between 0
            // and 35. Signal, SignalGroup and Datasource are intermediate types with no value of
            // their own.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Alias and Key are optional. Name and SyncKey are required.
                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    // Optional link to a Datasource, which is itself a row of this same table. The
                    // relationship cascades, so deleting a data source deletes every item that
                    // points at it.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    // Hidden and Storable are non-nullable flags on every item.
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

                    // Required, like Name. Key, by contrast, may be null.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    // Every item subtype, Datasource subtypes included, stores its columns here.
                    // Several subtypes therefore share columns such as SignalGroupId and SignalId.
                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of an item in a signal group. Both keys are required and cascade,
            // so deleting either the group or the item removes the membership.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Gives the order of members inside a group. No index or uniqueness rule is
                    // declared on it.
                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    // Points at a SignalGroup row in NewSignalGroupItems.
                    // SignalGroup.SignalGroupSignalGroupItems is the inverse collection.
                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems");
                });

            // Root of the tile hierarchy stored in NewTiles, the table Up rewrites.
            // TileDiscriminator runs from 0 (BarTile) to 10 (ValueTile). HeatmapTile is 4 and
            // LineTile is 7.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Non-nullable integer shared by every tile subtype.
                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    // A tile can hang off a dashboard, a data source and a grid tile. All three
                    // keys are optional, and each relationship cascades.
                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    // FillGaps, ShowInSequentialOrder and ShowLegendOnDashboard are non-nullable
                    // flags on every tile.
                    b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER");

                    // Refers to another NewTiles row whose discriminator is GridTile's 3. Deleting
                    // a grid tile cascades to the tiles it holds, and those can be grid tiles
                    // again.
                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    // The only required string on the tile base.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Optional text.
                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    // An XType on the tile base, separate from XRangeFilter.XType in NewFilters
                    // and Signal.XType in NewSignalGroupItems.
                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    // This table holds both ViewMode (LineTile) and HeatmapTile_ViewMode
                    // (HeatmapTile) as separate columns. Up fills the first from the second.
                    b.ToTable("NewTiles");

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Links a tile to a whole signal group. Both keys are required and cascade, and
            // Tile.TileSignalGroups is the inverse.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // The SignalGroup side has no inverse collection for these rows.
                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups");
                });

            // Root of the tile signal group item hierarchy in NewTileSignalGroupItems. The
            // subtypes are Virtual 0, Selected 1, Category 2, Order 3, Reference 4 and Ident 5.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Optional axis link. Its relationship has no navigation on this type and sets
                    // no delete behaviour, so EF Core's default for optional relationships applies
                    // rather than a cascade.
                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    // Position is a plain non-nullable integer shared by all subtypes.
                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    // Required, and cascading from the referenced signal group item.
                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Required, and cascading from the owning tile, so a tile delete clears its
                    // items.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems");

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
                });

            // Standalone record with no foreign keys. WorkShiftFilter refers to it, and that
            // reference is set to null when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Duration and StartTime are 64-bit integers stored as INTEGER. The model
                    // fixes no unit for them.
                    b.Property<long>("Duration")
                        .HasColumnType("INTEGER");

                    // Name is optional here, unlike most named entities in this model.
                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER");

                    b.Property<long>("StartTime")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewWorkShifts");
                });

            // AxisDiscriminator 3. The ColorAxisId of Reference and Selected tile signal group
            // items points at rows of this type.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            // AxisDiscriminator 0. The XAxisId of Category, Reference and Selected tile signal
            // group items points here.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.XAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(0);
                });

            // AxisDiscriminator 1. It is the target of YAxisId on Reference and Selected items.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.YAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(1);
                });

            // AxisDiscriminator 2. It is the target of ZAxisId on Reference and Selected items.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ZAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(2);
                });

            // Adds no columns. Only the discriminator value 1 separates it from the minimum
            // variant below.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MaxAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 0, again with no columns of its own.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MinAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 1. BoolValue gets its own non-nullable column in NewFilters, apart from
            // BoolConstant.BoolValue in NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Intermediate filter type with no discriminator value. AndFilter (8), OrFilter (7)
            // and WorkShiftFilter (5) derive from it, and child filters point at any of them
            // through CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // A plain integer column added by this type. It is not configured as a
                    // discriminator anywhere in this model.
                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Value 9. IncludeHigh, IncludeLow, LongHigh and LongLow keep the plain column names
            // here. NumberBetweenFilter, TimeSpanBetweenFilter and XRangeFilter use prefixed names
            // for their same-named properties.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    // Both bounds are long?, so either may be null. The model does not check how
                    // LongLow relates to LongHigh.
                    b.Property<long?>("LongHigh")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("LongLow")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            // Value 6. The start and stop trigger signals are optional references to Signal rows,
            // and each has its own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // Each edge flag sits beside the signal key it goes with: start here, stop
                    // further down.
                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    // Optional foreign key. Its relationship below sets no delete behaviour, so
                    // the default for optional relationships applies.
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

            // Value 2. Its bounds are nullable doubles in REAL columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // Nullable, so a missing high or low bound can be stored.
                    b.Property<double?>("DoubleHigh")
                        .HasColumnType("REAL");

                    b.Property<double?>("DoubleLow")
                        .HasColumnType("REAL");

                    // The prefixed name keeps this flag apart from DateTimeBetweenFilter's
                    // IncludeHigh column in the same table.
                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    // Prefixed for the same reason as IncludeHigh above.
                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 3. Its StringValue uses the unprefixed StringValue column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(3);
                });

            // Value 4. StringValue goes to StringEqFilter_StringValue, so the two string filters
            // never share a column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_StringValue");

                    b.HasDiscriminator().HasValue(4);
                });

            // Value 10. Its flags are prefixed, and its bounds go in their own TimeSpanHigh and
            // TimeSpanLow columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanBetweenFilter_IncludeLow");

                    // Nullable 64-bit bounds, like those of DateTimeBetweenFilter, but in separate
                    // columns.
                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // Value 0. Adds Global, Relative, RelativeDate and XType next to its prefixed LongHigh
            // and LongLow.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    // Prefixed so it does not share DateTimeBetweenFilter's LongHigh column.
                    b.Property<long?>("LongHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_LongHigh");

                    // Prefixed for the same reason as LongHigh.
                    b.Property<long?>("LongLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_LongLow");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    // Non-nullable integer, separate from Tile.XType, which lives in another
                    // table.
                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 1 in NewFolderItems. Tiles and filters attach to it through Dashboard.Tiles
            // and Dashboard.Filters, and both relationships cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    // Access is a non-nullable integer.
                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    // Nullable 64-bit integer, so a dashboard row may have no creation value.
                    b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER");

                    // EventArray and TimestampArray are both required text on every dashboard.
                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    // Plain optional text. No relationship is configured on it in this model.
                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 0 in NewSettings. Links a setting row to one dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER");

                    // Required for DashboardSetting, and deleting the dashboard cascades to the
                    // setting. DatDownloadSetting and PdcDownloadSetting rows in the same table
                    // leave this column empty.
                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 1. AnalyzerViewMode is also declared by PdcDownloadSetting under the same name
            // with no prefix, so both types read and write one column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    // ValueGeneratedOnUpdateSometimes appears in this model only on properties
                    // that several subtypes map to one shared column. AnalyzerViewMode,
                    // SignalGroupId, SignalId and the shared tile signal group item columns all
                    // carry it.
                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 2. Adds an optional PdcConfigurationId that is set to null when the
            // configuration is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    // Optional, unlike the required keys on most link types here.
                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 13. DatFileSignalGroup, DatFileVector (33), HdVector (32), SegmentFileVector
            // (34) and VirtualSignal (4) declare SignalGroupId and SignalId with no column name,
            // so all five share the same two columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    // Required for this type, and cascading from the referenced signal group.
                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    // Required, and cascading from the referenced signal.
                    b.Property<string>("SignalId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.HasDiscriminator().HasValue(13);
                });

            // Value 33. Same shape as DatFileSignalGroup: two shared keys with their indexes.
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

            // Value 32, with the same two shared keys.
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

            // Value 34, with the same two shared keys.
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

            // Intermediate signal type with no discriminator value. Constants, columns, file
            // signals and event fields derive from it and inherit these columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    // Active is non-nullable on every signal subtype.
                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // ColorCode and ColorId are optional text on signals.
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

                    // Nullable here. ValueTile.DecimalPlaces, in NewTiles, is a non-nullable int.
                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // Intermediate type with no columns or value of its own. It is the principal of
            // SignalGroupSignalGroupItem and TileSignalGroup and the base of Datasource.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // Value 4. Expression is required, and SignalGroupId and SignalId are shared with the
            // vector types.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    // Required, so every virtual signal row carries an expression.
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

            // Value 0. Five of its columns carry the BarTile_ prefix, which keeps them apart from
            // same-named Pie, Histogram, Gauge and Value tile columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // Prefixed because PieTile keeps the plain AggregationType column and
                    // GaugeTile and ValueTile use their own prefixes.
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

                    // StackedMode and TimeGrouping are declared only by bars, so they keep plain
                    // names.
                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 1. Adds only ShowLastValue.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 2. Adds AbsoluteRanges, ShowPointer and a prefixed AggregationType.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    // Prefixed so gauge values never mix with PieTile's plain AggregationType
                    // column.
                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    b.Property<bool>("ShowPointer")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 3. Adds TableMode, and through GridTileId other tiles can sit inside it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // Value 4. This is the tile type whose view mode Up copies into the shared column.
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

                    // Prefixed to stay apart from LineTile's plain UseEvents column.
                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    // Maps HeatmapTile.ViewMode to HeatmapTile_ViewMode, the second argument of
                    // Up's coalesce. In this target model heatmaps still read and write this
                    // column, not ViewMode.
                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_ViewMode");

                    b.HasDiscriminator().HasValue(4);
                });

            // Value 5. Adds ColumnsMode, ColumnsModeValue and the plain PercentageMode column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsModeValue")
                        .HasColumnType("INTEGER");

                    // Unprefixed. BarTile's flag of the same name uses BarTile_PercentageMode.
                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // Value 7. All of its properties keep plain column names.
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

                    // Maps to the plain ViewMode column that Up fills. For a line tile row, Up
                    // keeps whatever this column already holds unless it is null.
                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // Value 6. Owns the plain AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode columns.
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

            // Value 8. Adds only ShowLines.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(8);
                });

            // Value 9. Adds a checkbox position, a print flag, three download flags, RowLimit and
            // UniformFont.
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

                    // Non-nullable integer. The model sets no range on it.
                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            // Value 10. Adds Alignment, DecimalPlaces and a prefixed AggregationType.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    // Non-nullable here, while Signal.DecimalPlaces in the other table is
                    // nullable.
                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // Value 2. A required link to an XAxis, stored in its own prefixed column.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    // The prefixed column keeps it apart from the XAxisId column shared by
                    // Reference and Selected items. It has its own index and cascades from the x
                    // axis.
                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("CategoryTileSignalGroupItem_XAxisId");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 5. No columns beyond the base ones.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(5);
                });

            // Value 3. Adds OrderDirection as a non-nullable integer.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // Value 4. All eight of its properties are also declared by
            // SelectedTileSignalGroupItem under the same names with no prefix, so the two types
            // share these columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    // Nullable integer. It is shared with SelectedTileSignalGroupItem.
                    b.Property<int?>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    // One of four required axis keys (color, x, y, z). Each cascades from its
                    // axis, so deleting any of the four axes removes the item.
                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    // A Guid? on the entity, stored as TEXT like the string ids elsewhere.
                    b.Property<Guid?>("ColorId")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    // Shares the XAxisId column with Selected items. Category items do not use
                    // this column.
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

            // Value 1. Same eight shared columns and the same four cascading axis links as
            // ReferenceTileSignalGroupItem.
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

            // Value 0. No columns beyond the base ones.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 8. No columns of its own. Child filters attach through CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            // Value 7, shaped the same as AndFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            // Value 5. Adds an optional WorkShiftId that is set to null when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            // Value 0 under Signal. This BoolValue lives in NewSignalGroupItems, separate from
            // BoolEqFilter.BoolValue in NewFilters.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 7. No columns beyond those of Signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Intermediate type below SignalGroup with no value of its own. It adds four optional
            // references that stay inside NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    // Parent link. Its relationship cascades, so deleting a data source deletes
                    // its child data sources.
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

            // Value 27. The DatFile group types here add either nothing or one number.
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

            // Value 12.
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

            // Value 10. Adds MeasuringLocationNumber as a non-nullable integer.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // Value 11. Adds ModuleNumber.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            // Value 1. Value is a non-nullable double, separate from ColorZone.Value in
            // NewColorZones.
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

            // The Hd types (values 21 to 30) split between SignalGroup subtypes and Signal
            // subtypes, and none of them adds columns.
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

            // Value 18. ChannelId is required text, and ChannelNr is a 64-bit integer.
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

            // Value 2. StringValue is required here, in NewSignalGroupItems, unlike the optional
            // StringValue on filters.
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

            // The Datasource subtypes are DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29,
            // HdTimeStore 20, SegmentFileSet 15 and Table 6. None adds columns.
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

            // Relationships start here. Entity is called again for types already declared above,
            // which adds foreign keys to them instead of redefining them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Required and cascading, with Tile.Axes as the inverse collection.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    // Cascades from the axis. Together with the tile-to-axis cascade, a tile
                    // delete reaches these rows too.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisSignalGroupItems")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany() without a name, so a signal group item has no collection of these
                    // rows.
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
                    // Required and cascading through Axis.ColorZones.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("ColorZones")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    // Cascades from the data source through its DatasourcePdcConfigurations
                    // collection.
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
                    // An optional self-reference inside NewFilters. Deleting a composite cascades
                    // to its members.
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional and cascading, with Dashboard.Filters as the inverse.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional and cascading, with Tile.Filters as the inverse.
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
                    // An optional self-reference inside NewSignalGroupItems. Deleting a data
                    // source cascades to every item whose DatasourceId names it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    // Required and cascading, with SignalGroup.SignalGroupSignalGroupItems as the
                    // inverse.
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
                    // Optional and cascading, with Dashboard.Tiles as the inverse.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional and cascading. Data sources hold no collection of tiles.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A self-reference inside NewTiles, limited to GridTile principals. The
                    // cascade deletes nested tiles with their grid.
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
                    // Required and cascading. SignalGroup holds no collection of these rows.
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
                    // The navigation name is null, so the link exists on this side only through
                    // AxisId, with Axis.TileSignalGroupItems as the inverse. No OnDelete is set.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", null)
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("AxisId");

                    // Required and cascading. Signal group items hold no collection of these rows.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required and cascading, with Tile.TileSignalGroupItems as the inverse.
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
                    // Optional, with no OnDelete, so the default for optional relationships
                    // applies to both trigger signals.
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
                    // Required and cascading. Dashboards hold no collection of settings.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    // SetNull, so deleting a configuration keeps the setting row and clears its
                    // PdcConfigurationId.
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // This block and the four after it declare the same pair of required, cascading links
            // for each type that shares the SignalGroupId and SignalId columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Cascades from the referenced signal, so deleting a signal removes the group
                    // items that use it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            // Same pair of links for DatFileVector.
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

            // Same pair of links for HdVector.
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

            // Same pair of links for SegmentFileVector.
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

            // Same pair of links for VirtualSignal.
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
                    // Required and cascading from an XAxis, through the prefixed column.
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    // The four axis links below all target NewAxes rows of a fixed subtype, and
                    // each cascades.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
                    // Same four cascading axis links, on the columns shared with
                    // ReferenceTileSignalGroupItem.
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
                    // SetNull. Deleting a work shift leaves the filter row in place with no shift.
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // SetNull. Deleting the referenced data source clears this key and keeps the
                    // row.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Cascade, with Datasource.Children as the inverse. Deleting a parent removes
                    // its whole subtree.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull, like ChildReferenceDatasource.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // SetNull. Deleting the signal clears ReferenceSignalId on every data source
                    // that names it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignal");
                });

            // The last blocks declare the collection navigations on principals. Their names match
            // the WithMany arguments above.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("ColorZones");

                    b.Navigation("TileSignalGroupItems");
                });

            // Axes, Filters, TileSignalGroupItems and TileSignalGroups are the four collections a
            // tile exposes. All four cascade on tile delete.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            // Filters holds the members of a composite, linked by CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // Dashboard exposes its filters and tiles, both reached by DashboardId.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            // The only collection on SignalGroup, the inverse of
            // SignalGroupSignalGroupItem.SignalGroupId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // The tiles placed inside a grid tile, linked by GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of ParentId. DatasourcePdcConfigurations is the inverse of
            // the link table's DatasourceId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
