/*
 * Deletes rows from NewSignalGroupItems whose DataType column holds -1, and records the full
 * entity model as it stands once that step has run. Up issues one raw SQL delete and Down issues
 * nothing, so the migration changes data but no schema. BuildTargetModel rebuilds every entity,
 * column, index, discriminator and relationship through the string-based ModelBuilder API, and EF
 * treats that as the model state after this migration. It works in three passes: entity shapes and
 * inheritance first, then foreign keys with their reference navigations, then the collection
 * navigations on the principal types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Ties the migration to BeldaLorDbContext. The tooling uses this to decide which context's
    /// migration history records that the migration has run.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230419204251_DeleteUnusedMigratedSignals")]
    public class DeleteUnusedMigratedSignals : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. It contains no table or column operation, so the
        /// schema described by BuildTargetModel is untouched and only row data changes.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder
                .Sql("delete from NewSignalGroupItems where `DataType` = -1");
        }

        /// <summary>
        /// Reverting runs no statements, so rows removed by Up are not put back. EF still removes
        /// this migration's entry from its history table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model once this migration is applied. Entity types are named by their full
        /// CLR type name as strings rather than by typeof, so this block does not depend on those
        /// classes at runtime. Editing it changes what EF believes the database looked like after
        /// this step.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.3");

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Keys throughout this model are strings stored as TEXT, and no key has
                    // ValueGeneratedOnAdd, so the caller supplies every Id.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Booleans, ints and longs are all stored as INTEGER, and doubles as REAL. The
                    // CLR type decides how a value round-trips, while the column type decides only
                    // how it is stored.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired makes Name a NOT NULL column. The other string columns of Axis
                    // accept NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<string>("XTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZTileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Each HasIndex here covers a foreign key column used in the relationships
                    // further down. Every index in the model follows that pattern, so following a
                    // foreign key back, for example from a tile to its axes, is backed by an
                    // index.
                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    // ToTable names the physical table. Every table in this model starts with the
                    // prefix New, and the raw SQL in Up has to use those physical names, not the
                    // entity names.
                    b.ToTable("NewAxes");
                });

            // Links a signal to an axis as its maximum or its minimum. SignalId is required, while
            // MaxAxisId and MinAxisId are both nullable, so nothing in the model stops a row from
            // pointing at one axis, both, or neither.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals");
                });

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

                    b.ToTable("NewDatasourcePdcConfigurations");
                });

            // Root of the filter hierarchy. Every filter subtype is stored in NewFilters, and
            // FilterDiscriminator picks the CLR type for each row. The four optional ids
            // (CompositeFilterId, DashboardId, SignalId, TileId) let a filter hang off a composite
            // filter, a dashboard, a signal or a tile. Nothing in the model forces exactly one of
            // them to be set.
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

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    // The subtypes further down set these values: 0 XRangeFilter, 1 BoolEqFilter,
                    // 2 NumberBetweenFilter, 3 StringContainsFilter, 4 StringEqFilter, 5
                    // WorkShiftFilter, 6 EventFilter, 7 OrFilter, 8 AndFilter, 9
                    // DateTimeBetweenFilter. A row storing 8 loads as an AndFilter. Giving an
                    // existing number to another subtype would make stored rows load as the wrong
                    // type.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem rows go to NewFolderItems. Dashboard is the only subtype in this model
            // and stores discriminator value 1, so no FolderItem row here carries 0.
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

                    b.ToTable("NewFolderItems");

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Name and PdoPath are NOT NULL, while LstPath and Comment are optional. Two things
            // reference this table: DatasourcePdcConfiguration rows, deleted along with the
            // configuration, and PdcDownloadSetting rows, whose reference is cleared to NULL.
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

                    b.ToTable("NewPdcConfigurations");
                });

            // Subtypes share NewSettings: 0 DashboardSetting, 1 DatDownloadSetting, 2
            // PdcDownloadSetting. UserId is an int with no relationship configured, unlike the
            // string keys elsewhere, so no foreign key constrains its values.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings");

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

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

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems");

                    // Values set below: 0 BoolConstant, 1 NumericConstant, 2 StringConstant, 3
                    // VirtualGroup, 4 VirtualSignal, 6 Table, 7 Column, 8 DatFileSet, 10 to 14 the
                    // DatFile types, 15, 17 and 18 the SegmentFile types, 20 to 22 the HdTime
                    // types, 23 to 26 the HdEvent types. Signal, SignalGroup and Datasource set no
                    // value of their own. No type here uses 5, 9, 16 or 19.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of items in a group, with Position holding the order. A
            // SignalGroup is itself a SignalGroupItem, so a group can contain another group. Both
            // foreign keys therefore point into NewSignalGroupItems.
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

                    b.ToTable("NewSignalGroupSignalGroupItems");
                });

            // Every tile kind shares NewTiles. X, Y, W and H are plain integers. DashboardId and
            // GridTileId are both optional, so a tile can sit on a dashboard, inside a GridTile (a
            // self-reference within NewTiles), both, or neither.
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

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles");

                    // Values set below: 0 BarTile, 1 BulletTile, 2 GaugeTile, 3 GridTile, 4
                    // HeatmapTile, 5 HistogramTile, 6 PieTile, 7 LineTile, 8 ScatterTile, 9
                    // TableTile, 10 ValueTile. Tile itself sets none.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Places a signal on tiles and axes in several roles. SignalId is required. The five
            // tile ids (category, ident, order, reference, selected) and the four axis ids (color,
            // X, Y, Z) are all optional and each has its own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable ints here, so NULL
                    // stands for "not set" and is distinct from 0.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("IdentTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OrderTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ReferenceTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SelectedTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("XAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZAxisId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CategoryTileId");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("IdentTileId");

                    b.HasIndex("OrderTileId");

                    b.HasIndex("ReferenceTileId");

                    b.HasIndex("SelectedTileId");

                    b.HasIndex("SignalId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");

                    b.ToTable("NewTileSignals");
                });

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

                    b.ToTable("NewTileSignalGroups");
                });

            // Ordered link between a tile and a single group item. Position holds the slot, and
            // both ids are required.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems");
                });

            // Ordered arguments of a virtual signal: VirtualSignalId is the owner, SignalId the
            // argument, and Position the slot. Both ids point into NewSignalGroupItems, and
            // VirtualSignal derives from Signal, so one virtual signal can serve as an argument of
            // another.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("VirtualSignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalId");

                    b.HasIndex("VirtualSignalId");

                    b.ToTable("NewVirtualSignalArguments");
                });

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

                    b.ToTable("NewWorkShifts");
                });

            // Subtypes add columns to their root's table rather than getting tables of their own.
            // HasBaseType ties each one to its root, and HasValue gives the discriminator stored
            // in its rows. A column that belongs to one subtype is left NULL in rows of the
            // others.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value itself; only OrFilter (7) and AndFilter
            // (8) do. EditableFilterDiscriminator is an ordinary int column and plays no part in
            // choosing the CLR type, which depends only on FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter keeps the unprefixed High, Low, IncludeHigh and IncludeLow
            // columns, with DateTime values stored as TEXT. The other range filters in NewFilters
            // declare properties of the same names, and HasColumnName gives each of them its own
            // prefixed columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<DateTime?>("High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Low")
                        .HasColumnType("TEXT");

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

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // The prefix keeps this double? apart from DateTimeBetweenFilter's DateTime?
                    // High. For example, a NumberBetweenFilter row writes NumberBetweenFilter_High
                    // and leaves the plain High column NULL.
                    b.Property<double?>("High")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.Property<double?>("Low")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_Low");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // StringContainsFilter and StringEqFilter each get a prefixed string column.
                    // The unprefixed Value column of NewFilters belongs to BoolEqFilter's bool.
                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // WorkShiftFilter and XRangeFilter both use long? for High and Low, but each
                    // maps them to its own prefixed column, so the two subtypes never share these
                    // values.
                    b.Property<long?>("High")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeLow");

                    b.Property<long?>("Low")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_Low");

                    b.HasDiscriminator().HasValue(5);
                });

            // Global, Relative, RelativeDate and XType are unprefixed because no other filter
            // subtype declares them. Discriminator 0 means a row storing 0 loads as an
            // XRangeFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("High")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_High");

                    b.Property<long?>("Low")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_Low");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Adds dashboard columns to NewFolderItems. EventArray and TimestampArray are required
            // strings, and CreatedAt is a nullable DateTime stored as TEXT. OriginalId has no
            // relationship configured, so it is not checked against any table. WorkShiftId is the
            // only foreign key this subtype adds.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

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

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(1);
                });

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

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    // DatDownloadSetting and PdcDownloadSetting both declare AnalyzerViewMode
                    // without a column name, so they share one AnalyzerViewMode column in
                    // NewSettings. The same ValueGeneratedOnUpdateSometimes marking appears on the
                    // ColorLimits column shared by GaugeTile and HeatmapTile.
                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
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

            // Intermediate type between SignalGroupItem and the concrete signals. It sets no
            // discriminator value, and its columns (Active, DataType, Unit, XType and so on) are
            // shared by every Signal subtype row.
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

                    // This is the column the delete in Up filters on. Under this mapping a row
                    // holds every column of its type, so deleting a signal row removes all of its
                    // subtype data in the same step.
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

            // Vector is the only column SignalGroup adds. Datasource and the file, time and event
            // group types derive from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // Several columns carry a BarTile_ prefix because PieTile or HistogramTile declares a
            // property of the same name. PieTile keeps the plain AggregationType, CategoryLimit,
            // ShowOthersCategory and SortMode, and HistogramTile keeps the plain PercentageMode.
            // StackedMode has no namesake and stays plain.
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

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // GaugeTile and HeatmapTile both map ColorLimits to the same explicit column
                    // name, so rows of either type read and write one shared string column rather
                    // than prefixed copies.
                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    // UseEvents and ViewMode are prefixed HeatmapTile_ because LineTile owns the
                    // unprefixed columns of those names.
                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_ViewMode");

                    b.HasDiscriminator().HasValue(4);
                });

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

                    b.Property<int>("ViewMode")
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

                    // ValueColors is required, and it is declared only on PieTile.
                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    // ScatterTile adds no columns, so its rows are distinguished from other tiles
                    // only by discriminator 8.
                    b.HasDiscriminator().HasValue(8);
                });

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

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    // This DecimalPlaces is a non-null int in NewTiles. It is unrelated to the
                    // nullable DecimalPlaces of Signal, which lives in NewSignalGroupItems.
                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    // AndFilter and OrFilter add no columns and differ only in their stored
                    // discriminator. A filter becomes a child of either one by setting
                    // CompositeFilterId.
                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    // The three constant types share NewSignalGroupItems, so their Value
                    // properties split: the bool goes to BoolConstant_Value, the double to the
                    // unprefixed Value (REAL), and the string to StringConstant_Value.
                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstant_Value");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource extends SignalGroup with four ids that point back into the same table.
            // ParentId builds a tree of datasources, while ChildReferenceDatasourceId,
            // ReferenceDatasourceId and ReferenceSignalId point sideways. It sets no discriminator
            // value. Its concrete kinds are Table (6), DatFileSet (8), SegmentFileSet (15),
            // HdTimeStore (20) and HdEventStore (23).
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    // MeasuringLocationNumber here and ModuleNumber on DatFileModule are the only
                    // columns any of the DatFile group types add.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(13);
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(22);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    // ChannelNr is a long, and it is the only column SegmentFileSignal adds to its
                    // Signal base.
                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstant_Value");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    // FunctionName is required and Expression is optional. The ordered arguments
                    // live in NewVirtualSignalArguments and are reached through the
                    // VirtualSignalArguments collection.
                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ColorTile")
                        .WithMany("ColorAxes")
                        .HasForeignKey("ColorTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "XTile")
                        .WithMany("XAxes")
                        .HasForeignKey("XTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "YTile")
                        .WithMany("YAxes")
                        .HasForeignKey("YTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ZTile")
                        .WithMany("ZAxes")
                        .HasForeignKey("ZTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany() without a name means Signal has no collection of AxisSignal rows.
                    // Deleting the signal still deletes these rows.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    // Datasource exposes DatasourcePdcConfigurations, while PdcConfiguration has
                    // no collection back. Either deletion removes the join row.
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

            // All four parent links cascade, so a filter disappears with whichever composite
            // filter, dashboard, signal or tile it points to. CompositeFilter is itself a Filter,
            // so the cascade recurses: deleting an AndFilter with two child filters deletes both
            // children, and any children of those.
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

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    // The principal, Datasource, is stored in this same table, so this is a
                    // foreign key from NewSignalGroupItems to itself. Deleting a datasource row
                    // deletes every item whose DatasourceId names it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    // Both ends are required and cascade, so removing either the group or the
                    // member removes the membership row. Neither item is deleted by the other.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("SignalGroupItemSignalGroups")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // GridTile is a Tile subtype in NewTiles, so GridTileId is a self-reference. Deleting
            // a grid tile deletes the tiles inside it, and each of those goes on to delete its own
            // axes, filters and signal links. Deleting a datasource also deletes tiles bound to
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

            // Tile roles cascade, but axis roles use SetNull. Removing an axis keeps the
            // TileSignal and only clears the matching XAxisId, YAxisId, ZAxisId or ColorAxisId.
            // Removing the signal or any of the five referenced tiles deletes the row.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "ColorAxis")
                        .WithMany("ColorTileSignals")
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "IdentTile")
                        .WithMany("IdentTileSignals")
                        .HasForeignKey("IdentTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "OrderTile")
                        .WithMany("OrderTileSignals")
                        .HasForeignKey("OrderTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ReferenceTile")
                        .WithMany("ReferenceTileSignals")
                        .HasForeignKey("ReferenceTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "SelectedTile")
                        .WithMany("SelectedTileSignals")
                        .HasForeignKey("SelectedTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axis", "XAxis")
                        .WithMany("XTileSignals")
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "YAxis")
                        .WithMany("YTileSignals")
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "ZAxis")
                        .WithMany("ZTileSignals")
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("CategoryTile");

                    b.Navigation("ColorAxis");

                    b.Navigation("IdentTile");

                    b.Navigation("OrderTile");

                    b.Navigation("ReferenceTile");

                    b.Navigation("SelectedTile");

                    b.Navigation("Signal");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    // SignalGroup has no collection back to these rows (WithMany()), while Tile
                    // exposes them as TileSignalGroups. Deleting either end removes the link.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    // Both ends expose a TileSignalGroupItems collection, and both links cascade,
                    // so the row goes with either the item or the tile.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("TileSignalGroupItems")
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

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    // Both links cascade, so an argument row is deleted when either the owning
                    // virtual signal or the argument signal is deleted.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalArguments")
                        .HasForeignKey("VirtualSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("VirtualSignal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    // No OnDelete is given, so EF's default for an optional relationship applies
                    // here instead of the Cascade used by the other filter links. Deleting a
                    // trigger signal is therefore not configured to delete the filter.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    // SetNull means deleting a work shift keeps its dashboards and only clears
                    // their WorkShiftId.
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    // The required DashboardId and the cascade together mean a dashboard setting
                    // cannot outlive its dashboard.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
                {
                    // SetNull keeps the download setting when its PDC configuration is deleted and
                    // only clears PdcConfigurationId.
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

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

            // Final pass: collection navigations on the principal types. Each name matches a
            // WithMany name above; for example, ColorTileSignals pairs with TileSignal.ColorAxis.
            // A mismatched name would describe a different relationship.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Navigation("SignalGroupItemSignalGroups");

                    b.Navigation("TileSignalGroupItems");
                });

            // Tile has twelve collections, one for each relationship above that names a collection
            // on Tile. Filters pairs with Filter.Tile, and the XAxes, YAxes and ZAxes collections
            // pair with the axis tile links.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("CategoryTileSignals");

                    b.Navigation("ColorAxes");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");

                    b.Navigation("XAxes");

                    b.Navigation("YAxes");

                    b.Navigation("ZAxes");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    // Dashboard's Filters and Tiles collections are the inverses of
                    // Filter.Dashboard and Tile.Dashboard.
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    // GridTile's Tiles collection is the inverse of Tile.GridTile. It is separate
                    // from Dashboard.Tiles even though both use the same name.
                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // Children is the inverse of Datasource.Parent, and
                    // DatasourcePdcConfigurations is the inverse of
                    // DatasourcePdcConfiguration.Datasource.
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    // VirtualSignalArguments is the inverse of
                    // VirtualSignalArgument.VirtualSignal. The argument side,
                    // VirtualSignalArgument.Signal, has no collection back.
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
