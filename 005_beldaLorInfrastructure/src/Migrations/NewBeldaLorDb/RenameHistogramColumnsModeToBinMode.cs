/*
 * Renames two integer columns of the NewTiles table so that they match the BinValue and BinMode
 * properties that HistogramTile maps without a column prefix: ColumnsModeValue becomes BinValue
 * and ColumnsMode becomes BinMode. EF Core calls Up to apply the change and Down to undo it. Both
 * methods only rename, so the stored values stay as they were. BuildTargetModel describes the
 * whole entity model as it stands after Up: fourteen tables, eight table-per-hierarchy families
 * told apart by integer discriminators, and the foreign keys with their delete rules. That model
 * is built in passes, and a repeated Entity call for one type name adds to the same entity type:
 * first columns, keys and indexes, then base types and discriminator values, then relationships,
 * and last the collection navigations on the principal side.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.FolderItems;


#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// The DbContext attribute ties this migration to BeldaLorDbContext, so EF Core's migration
    /// runner lists it only for that context. The identifier in the Migration attribute decides
    /// where this migration sorts among the others, and EF Core stores it as the key once the
    /// migration has been applied. If the identifier changed, an already migrated database would
    /// see this migration as pending and try the renames again, and would then find no ColumnsMode
    /// column to rename.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240807095346_RenameHistogramColumnsModeToBinMode")]
    public class RenameHistogramColumnsModeToBinMode : Migration
    {
        /// <summary>
        /// Renames in place, so every NewTiles row keeps whatever it held in these columns,
        /// whatever its tile type. Each source column must exist and each target name must be free,
        /// or the database rejects the statement. The two calls could run in either order, because
        /// neither new name equals the other call's old name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ColumnsModeValue becomes BinValue, the column that the HistogramTile property
            // BinValue maps to in the target model below.
            migrationBuilder.RenameColumn(
                name: "ColumnsModeValue",
                table: "NewTiles",
                newName: "BinValue");

            // ColumnsMode becomes BinMode, matching HistogramTile.BinMode. Both are plain integer
            // columns, so no data conversion is involved.
            migrationBuilder.RenameColumn(
                name: "ColumnsMode",
                table: "NewTiles",
                newName: "BinMode");
        }

        /// <summary>
        /// Mirrors Up name for name, so applying Up and then Down leaves NewTiles with its starting
        /// column names and the same values. Any change to the renames in Up needs the matching
        /// change here, or reverting would not bring back ColumnsMode and ColumnsModeValue.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes the first rename of Up. As in Up, the two reverse renames could run in either
            // order, because no target name collides with the other source name.
            migrationBuilder.RenameColumn(
                name: "BinValue",
                table: "NewTiles",
                newName: "ColumnsModeValue");

            migrationBuilder.RenameColumn(
                name: "BinMode",
                table: "NewTiles",
                newName: "ColumnsMode");
        }

        /// <summary>
        /// Gives EF Core the full model this migration leaves behind, not just the two renamed
        /// columns. It covers every entity type, its column names and its storage types (TEXT,
        /// INTEGER and REAL), keys, indexes, inheritance and relationships. Entity types are named
        /// by full type-name strings rather than by class references, while property types are
        /// given as CLR type arguments such as Property&lt;bool&gt;.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22");

            // Root of the axis family. Every axis subtype is stored in NewAxes and told apart by
            // AxisDiscriminator. With nullable reference types disabled here, a non-key string
            // column is NOT NULL only when IsRequired is called. So Name and TileId must be set,
            // and Unit may be NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Every entity family in this model uses a string Id stored as TEXT as its
                    // key. No value generation is configured for it, so each new row needs its Id
                    // set before it is saved. A second row with an Id already in use is rejected
                    // as a key conflict.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // bool properties are stored in INTEGER columns holding 0 or 1, and the same
                    // mapping is used for every bool column in this model.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    // AxisDiscriminator is declared as an ordinary int property and becomes the
                    // discriminator at the end of this block. From then on, EF Core writes its
                    // value from the subtype being saved, not from application code.
                    b.Property<int>("AxisDiscriminator")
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

                    // TileId is required, so no axis row exists without a tile. The relationship
                    // pass further down deletes a tile's axes together with the tile.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    // Index on the foreign key column TileId. It serves lookups of a tile's axes
                    // and the cascade delete coming from NewTiles. The index is not unique, so one
                    // tile can own any number of axes.
                    b.HasIndex("TileId");

                    // The (string)null cast picks the ToTable overload whose second parameter is a
                    // schema name and passes no schema, so the table goes into the database's
                    // default schema. The same form is used for all fourteen tables here.
                    b.ToTable("NewAxes", (string)null);

                    // Makes AxisDiscriminator the integer discriminator of NewAxes. The subtype
                    // blocks further down set XAxis to 0, YAxis to 1, ZAxis to 2 and ColorAxis to
                    // 3, so a row holding 2 is read back as a ZAxis.
                    b.HasDiscriminator<int>("AxisDiscriminator");
                });

            // Link rows between an axis and a signal group item, with both keys required. The
            // MinAxisSignalGroupItem (0) and MaxAxisSignalGroupItem (1) subtypes share this table.
            // The two indexes are separate and not unique, so the same axis and item pair may
            // appear in several rows, for example once as a min row and once as a max row.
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

            // A single type with no inheritance, so NewColorZones has no discriminator column.
            // Each zone belongs to one axis through the required AxisId. Category and ColorCode
            // are required text, ColorId may be NULL, Value is a double kept in a REAL column, and
            // Position is an integer.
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

            // Join rows that link a datasource to a PdcConfiguration through a surrogate string Id
            // rather than a composite key. Both foreign keys are required, and neither index is
            // unique, so one datasource and configuration pair can be stored in more than one row.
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

            // Root of the filter family, stored in NewFilters. Its four foreign keys
            // (CompositeFilterId, DashboardId, SignalGroupItemId and TileId) are optional strings,
            // each indexed below. A filter row may therefore hang off a dashboard, a tile, a
            // composite parent filter, any combination of these, or none of them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    // FilterDiscriminator selects the subtype. Values 0 to 10 are in use with no
                    // gaps: XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter 2,
                    // StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5, EventFilter 6,
                    // OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9 and TimeSpanBetweenFilter
                    // 10.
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

            // Root of the folder item family in NewFolderItems. In this model only Dashboard, with
            // discriminator 1, derives from it. Name is required, both image path columns may be
            // NULL, and the table has no foreign keys of its own.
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

            // Stand-alone table of PdcConfiguration rows, in which Name and PdoPath must be set
            // and Comment and LstPath may be NULL. DatasourcePdcConfiguration rows point here and
            // are deleted with the configuration. PdcDownloadSetting rows also point here but only
            // lose the reference.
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

            // Root of the settings family in NewSettings, with DashboardSetting (0),
            // DatDownloadSetting (1) and PdcDownloadSetting (2) below it. UserId is a plain
            // non-null integer column with no relationship configured on it, so the database does
            // not check its value against any other table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the largest family, stored in NewSignalGroupItems. Signals, groups,
            // datasources and the other subtypes all live in this one table, told apart by
            // SignalGroupItemDiscriminator. Name and SyncKey are required. DatasourceId is an
            // optional reference back into this same table, because Datasource is itself a subtype
            // further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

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

                    // The subtype values run from 0 up to 37, for example BoolConstant 0, Table 6
                    // and HdTimeSignalGroup 37. Signal, SignalGroup and Datasource set no value of
                    // their own, and only their subtypes do.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of items in a signal group: each row names one SignalGroup, one
            // member SignalGroupItem and a Position. Both keys are required, and the indexes are
            // not unique. One item can therefore belong to several groups, and the same group and
            // item pair can appear more than once.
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

            // Root of the tile family in NewTiles, the table whose columns Up renames. Name is
            // required, while DashboardId, DatasourceId and GridTileId are optional. A tile may
            // therefore sit on a dashboard, inside a grid tile, or both, and it may or may not be
            // bound to a datasource.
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

                    // TileDiscriminator picks one of eleven tile subtypes, numbered 0 to 10 with
                    // no gaps: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3, HeatmapTile 4,
                    // HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8, TableTile 9 and
                    // ValueTile 10.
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

                    // All tile subtypes share this one table, so each subtype property becomes a
                    // column here that only rows of that subtype fill. Where two subtypes use the
                    // same property name, the blocks below either let them share the plain column
                    // or give one side a prefixed name such as BarTile_AggregationType.
                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Join rows between a tile and a signal group. Both keys are required and indexed, but
            // the indexes are not unique. The relationship pass gives Tile a TileSignalGroups
            // collection, while SignalGroup has no collection pointing back.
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

            // Items placed on a tile, each pointing at a required signal group item, a required
            // tile and an optional axis, with Position giving their order. The subtypes below
            // share NewTileSignalGroupItems through TileSignalGroupItemDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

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

                    // Values in use: VirtualTileSignalGroupItem 0, SelectedTileSignalGroupItem 1,
                    // CategoryTileSignalGroupItem 2, OrderTileSignalGroupItem 3,
                    // ReferenceTileSignalGroupItem 4 and IdentTileSignalGroupItem 5.
                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
                });

            // Stand-alone table of work shifts. Duration and StartTime are 64-bit integers in
            // INTEGER columns and NumberShifts is a 32-bit integer, all NOT NULL, while Name may
            // be NULL. WorkShiftFilter is the only type that points here.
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

            // Each subtype block names its base type by string and fixes its discriminator value.
            // ColorAxis adds no columns, so a ColorAxis row differs from the other axes only by
            // the 3 in AxisDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            // XAxis, YAxis and ZAxis (0, 1 and 2) add no columns either. They still matter as
            // separate subtypes because other entities point at one specific subtype, as
            // CategoryTileSignalGroupItem does with XAxis.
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

            // MaxAxisSignalGroupItem (1) and MinAxisSignalGroupItem (0) add no columns, so a link
            // row's role is carried only by AxisSignalGroupItemDiscriminator.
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

            // In a shared table, EF Core makes subtype columns nullable, even for a non-nullable
            // bool like BoolValue, because rows of the other filter types have no value for them.
            // A StringEqFilter row, for example, holds NULL in BoolValue.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value itself, and AndFilter (8), OrFilter (7)
            // and WorkShiftFilter (5) derive from it further down. EditableFilterDiscriminator is
            // an ordinary integer column, and the hierarchy is still told apart by
            // FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter takes the plain IncludeHigh, IncludeLow, LongHigh and LongLow
            // columns. LongHigh and LongLow are nullable longs, so either may be stored as NULL.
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

            // EventFilter keeps two optional trigger signal ids, each indexed, and two edge flags.
            // Its relationships to Signal, set further down, name no delete behavior.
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

            // NumberBetweenFilter also has IncludeHigh and IncludeLow, but HasColumnName sends
            // them to NumberBetweenFilter_IncludeHigh and NumberBetweenFilter_IncludeLow, so they
            // do not share DateTimeBetweenFilter's plain columns. Saving a NumberBetweenFilter
            // with IncludeHigh true writes 1 to NumberBetweenFilter_IncludeHigh and leaves
            // IncludeHigh NULL in that row.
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

            // StringContainsFilter (3) uses the plain StringValue column. StringEqFilter (4) below
            // maps its StringValue to StringEqFilter_StringValue, so the two subtypes never write
            // the same column.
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

            // TimeSpanBetweenFilter (10) gets a third, prefixed pair of include flags and its own
            // nullable TimeSpanHigh and TimeSpanLow columns.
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

            // XRangeFilter (0) maps its LongHigh and LongLow to prefixed columns, kept apart from
            // DateTimeBetweenFilter's nullable LongHigh and LongLow. Its properties are
            // non-nullable longs, but the columns are nullable because other filter types leave
            // them empty. Its Relative and XType columns live in NewFilters and have nothing to do
            // with the columns of the same names in NewAxes.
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

            // Dashboard (1) is the only folder item subtype. EventArray and TimestampArray are
            // required strings, and CreatedAt is a nullable 64-bit integer. IsSharedClone and
            // OriginalId are plain columns, and no relationship is configured on OriginalId.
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

                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // DashboardSetting (0) requires a DashboardId, which is indexed for the cascade from
            // dashboards that the relationship pass sets up. AutoRefresh and AutoRefreshSeconds
            // are columns of its own.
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

            // DatDownloadSetting (1) and PdcDownloadSetting (2) both declare AnalyzerViewMode and
            // map it to the same column. ValueGeneratedOnUpdateSometimes is how EF Core marks a
            // property whose column is shared with a sibling type.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // PdcDownloadSetting adds an optional, indexed PdcConfigurationId. Deleting the
            // configuration sets this column to NULL rather than removing the setting.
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

            // Seven subtypes declare SignalGroupId and SignalId and share one column for each:
            // DatFileSignalGroup, DatFileVector, HdTimeSignalGroup, HdVector,
            // SegmentFileSignalGroup, SegmentFileVector and VirtualSignal. That sharing is why
            // each of them is marked ValueGeneratedOnUpdateSometimes. IsRequired applies per
            // subtype, while the shared columns stay nullable for the rest of the family.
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

            // DatFileVector (33) has the same shape as DatFileSignalGroup and differs from it only
            // by its discriminator value.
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

            // HdTimeSignalGroup takes 37, the highest discriminator value in this family.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignalGroup", b =>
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

                    b.HasDiscriminator().HasValue(37);
                });

            // HdVector (32), like the other vector subtypes, points at a group and a signal
            // through the two shared columns and adds nothing else.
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

            // SegmentFileSignalGroup is 36 and SegmentFileVector below is 34. Neither adds columns
            // beyond the two shared ids.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignalGroup", b =>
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

                    b.HasDiscriminator().HasValue(36);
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

            // Signal sets no discriminator value of its own. Its subtypes below are BoolConstant
            // 0, DoubleConstant 1, StringConstant 2, Column 7, DatFileSignal 14, SegmentFileSignal
            // 18, HdTimeSignal 22, HdEventField 26, HdTimePeriodField 30 and Function 31. Its
            // ColorId is a string in a TEXT column, whereas the tile item subtypes further down
            // declare ColorId as a nullable Guid, also stored as TEXT.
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

                    // DecimalPlaces is a nullable int here. ValueTile and the tile item subtypes
                    // declare their own DecimalPlaces, with other types and in other tables.
                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // SignalGroup adds no columns and no discriminator value. It is the base of Datasource
            // and of the group subtypes, and the principal that SignalGroupSignalGroupItem and
            // TileSignalGroup rows point to.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // VirtualSignal (4) is the only subtype using the shared SignalGroupId and SignalId
            // columns that also adds columns of its own: a required Expression string and an
            // Advanced flag.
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

            // BarTile (0) gives five of its properties prefixed column names. This keeps them
            // apart from PieTile's AggregationType, CategoryLimit, ShowOthersCategory and SortMode
            // and from HistogramTile's PercentageMode, which all use the plain names. StackedMode
            // and TimeGrouping have no counterpart in another tile type and stay plain.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // GaugeTile (2) keeps its AggregationType in GaugeTile_AggregationType, which gives
            // NewTiles four AggregationType columns: the plain one and the BarTile_, GaugeTile_
            // and ValueTile_ ones.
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

            // GridTile (3) adds TableMode. The relationship pass also makes it the parent of other
            // tiles through Tile.GridTileId, and nested tiles are deleted together with their grid
            // tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // HeatmapTile (4) stores its UseEvents flag in HeatmapTile_UseEvents, leaving the
            // plain UseEvents column to LineTile.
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

            // HistogramTile (5) owns the columns that Up renames. BinMode and BinValue map to
            // plain column names, so after Up the NewTiles columns BinMode and BinValue line up
            // with these properties, and only histogram rows set them. Its PercentageMode uses the
            // plain column, while BarTile's goes to its prefixed one.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("BinMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("BinValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // LineTile (7) owns the plain UseEvents column and three flags that no other tile type
            // declares.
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

            // PieTile (6) uses the plain AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode columns, the counterparts of BarTile's prefixed ones.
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

            // TableTile (9) adds two integers and five flags. None of their names collide with
            // another tile subtype's properties, so all of them stay plain.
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

            // ValueTile (10) puts its AggregationType in ValueTile_AggregationType. Its
            // DecimalPlaces is a non-null int, and StatisticAggregationTypes is a required string.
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

                    b.Property<string>("StatisticAggregationTypes")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(10);
                });

            // CategoryTileSignalGroupItem (2) maps its required XAxisId to
            // CategoryTileSignalGroupItem_XAxisId, separate from the plain XAxisId column that the
            // selected and reference item subtypes share. That column is indexed for the cascade
            // from XAxis.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(5);
                });

            // OrderTileSignalGroupItem (3) adds only an OrderDirection integer, while
            // IdentTileSignalGroupItem (5) above and VirtualTileSignalGroupItem (0) below add no
            // columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // ReferenceTileSignalGroupItem (4) and SelectedTileSignalGroupItem (1) declare the
            // same nine properties and share their columns, hence ValueGeneratedOnUpdateSometimes
            // on each. Four of these properties are required axis ids, one each for a ColorAxis,
            // an XAxis, a YAxis and a ZAxis. ColorId is a nullable Guid stored as TEXT, and
            // DecimalPlaces is a nullable double in a REAL column.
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

            // SelectedTileSignalGroupItem matches ReferenceTileSignalGroupItem column for column,
            // so a row's discriminator (1 or 4) is the only thing that tells the two apart in
            // NewTileSignalGroupItems.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // AndFilter (8) and OrFilter (7) sit two levels below Filter, with CompositeFilter in
            // between. Both inherit the Filters collection that the relationship pass gives
            // CompositeFilter, so they can hold child filters.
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

            // WorkShiftFilter (5) is a composite filter that can also point at one WorkShift
            // through an optional, indexed WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            // BoolConstant (0) sits one level below Signal. Its BoolValue column is in
            // NewSignalGroupItems, separate from BoolEqFilter's BoolValue in NewFilters.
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

            // Datasource derives from SignalGroup and sets no discriminator value, while its
            // subtypes do: DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29, HdTimeStore 20,
            // SegmentFileSet 15 and Table 6. It adds five flags and four optional, indexed
            // references, three to other Datasource rows and one to a Signal. All of them point
            // into the same NewSignalGroupItems table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("DisplayOnlyFileNames")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableCsvPaths")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableParquetPaths")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadablePdfPaths")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableZipPaths")
                        .HasColumnType("INTEGER");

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

            // These group subtypes have no columns of their own, and only the discriminator value
            // separates them: 27 here, 28 for DatFileExpressionModule, 12 for DatFileGroup and 35
            // for DatFileInfoFieldGroup.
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

            // DatFileMeasuringLocation (10) and DatFileModule (11) each add one integer column,
            // MeasuringLocationNumber and ModuleNumber respectively.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            // DoubleConstant (1) keeps its value in a REAL column named Value. ColorZone's Value
            // column of the same name is in a different table.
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

            // HdEvent 25, HdEventGroup 24 and HdTimeGroup 21 derive from SignalGroup, while
            // HdEventField 26, HdTimePeriodField 30 and HdTimeSignal 22 derive from Signal. None
            // of them adds columns.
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

            // SegmentFileSignal (18) requires a ChannelId string and stores ChannelNr as a 64-bit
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

            // StringConstant (2) requires StringValue, a plain column in NewSignalGroupItems that
            // is distinct from the filter columns named StringValue.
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

            // DatFileSet, HdEventStore, HdTimePeriodStore, HdTimeStore, SegmentFileSet and Table
            // form the third level of the SignalGroupItem, SignalGroup, Datasource chain. A row
            // with SignalGroupItemDiscriminator 8 is read back as a DatFileSet and carries
            // Datasource's columns as well.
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

            // Start of the relationship pass. Each tile owns its axes through the required TileId
            // with cascade delete, and axes in turn cascade to their ColorZones and
            // AxisSignalGroupItems. Deleting one tile therefore also removes its axes, their color
            // zones and their axis links.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers Tile as the reference navigation on the Axis side of this
                    // relationship. The matching Axes collection on Tile is listed in the last
                    // pass.
                    b.Navigation("Tile");
                });

            // A link row goes away when either its axis or its signal group item is deleted.
            // WithMany() without a name means SignalGroupItem has no collection of these rows.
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

            // Deleting a datasource or a PdcConfiguration removes the link rows that name it and
            // leaves the other side untouched. Only Datasource has a collection of these rows.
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

            // All four filter relationships are optional and cascade. Because a CompositeFilter's
            // child filters may themselves be composite, deletes chain down the tree. Deleting an
            // AndFilter that holds an OrFilter, which in turn holds a StringEqFilter, removes all
            // three rows. A filter tied to both a dashboard and a tile is removed when either one
            // is deleted.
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

                    // Filters hold an optional reference to a signal group item, with no
                    // collection pointing back. Deleting the item deletes the filters that point
                    // at it.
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

            // Optional reference from any signal group item to a Datasource in the same table.
            // Because of the cascade, deleting a datasource deletes every row whose DatasourceId
            // names it. Those deletes can go on through other relationships, for example to
            // filters that point at the deleted items.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Membership rows vanish when either the group or the member item is deleted. This
            // relationship does not delete the member item together with the group.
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

            // Tiles cascade from three principals: the dashboard, the datasource and the enclosing
            // grid tile. Deleting a GridTile deletes the tiles inside it, and with them those
            // tiles' axes, filters and items. Deleting a datasource deletes every tile bound to
            // it.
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

            // A tile's signal group links cascade from both sides, and only Tile exposes them as a
            // collection.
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

            // The axis reference has no navigation on this side (null name) and no delete
            // behavior, so EF Core's default for an optional relationship applies. When an axis is
            // deleted, items the context has loaded get AxisId set to NULL, while the database
            // itself is not told to null or delete the others.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", null)
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("AxisId");

                    // Items cascade from their signal group item and from their tile, both
                    // required, so removing either one removes the item.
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

            // The start and stop triggers point at Signal rows with no delete behavior given. EF
            // Core's optional-relationship default therefore applies to them, as it does to
            // TileSignalGroupItem.AxisId.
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

            // A dashboard's settings are deleted with it. Dashboard has no collection of them, so
            // they are reached only from the setting side.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // SetNull: deleting a PdcConfiguration keeps the PdcDownloadSetting row and clears its
            // PdcConfigurationId. DatasourcePdcConfiguration rows, by contrast, are deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // The seven blocks from here to VirtualSignal give each subtype required, cascading
            // links to a SignalGroup and to a Signal. Every row involved is in
            // NewSignalGroupItems, so deletes can chain inside that one table. Deleting a
            // Datasource, which is a SignalGroup, removes both the items whose DatasourceId names
            // it and those whose SignalGroupId names it.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignalGroup", b =>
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignalGroup", b =>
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

            // VirtualSignal gets the same pair of cascading links as the six subtypes above, so
            // deleting the Signal it names removes the VirtualSignal along with its Expression.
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

            // A category item needs an XAxis and is deleted with it. The link uses the prefixed
            // CategoryTileSignalGroupItem_XAxisId column.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            // Four required links, one to each axis subtype, and each one cascades. Deleting any
            // one of the four axes a reference item names deletes the item, even while its tile
            // remains.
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

            // Selected items get the same four cascading axis links as reference items, on the
            // same shared columns.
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

            // SetNull: deleting a work shift keeps the filters that used it and clears their
            // WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            // Four links that stay inside NewSignalGroupItems. Parent cascades along Children, so
            // deleting a datasource deletes its child datasources and, in turn, their children.
            // ChildReferenceDatasource, ReferenceDatasource and ReferenceSignal use SetNull, so
            // rows that only refer to a deleted row stay and lose the reference. For example, if B
            // has ParentId A and C has ReferenceDatasourceId A, deleting A deletes B and leaves C
            // with ReferenceDatasourceId NULL.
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

            // Last pass: the collection navigations on the principal side. The WithMany calls
            // above created them, and they can only be named once those relationships exist, which
            // is why they come after the relationship pass. A repeated Entity call for a type adds
            // to its existing configuration.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("ColorZones");

                    b.Navigation("TileSignalGroupItems");
                });

            // Tile exposes four collections, each matching one WithMany name in the relationship
            // pass and each reached by cascade deletes from the tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            // CompositeFilter's Filters collection holds its child filters through
            // Filter.CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // Dashboard's Filters and Tiles are the collections that its cascade deletes run
            // through.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // GridTile.Tiles is a separate collection from Dashboard.Tiles, and a tile that sets
            // both DashboardId and GridTileId appears in both.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Datasource has Children, from the Parent link, and DatasourcePdcConfigurations. Its
            // three SetNull reference links have no collection pointing back.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
