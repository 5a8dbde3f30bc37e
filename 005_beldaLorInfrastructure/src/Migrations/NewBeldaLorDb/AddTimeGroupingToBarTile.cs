/*
 * Adds a nullable integer TimeGrouping column to the shared NewTiles table, then sets it to 0 on
 * every row whose TileDiscriminator is 0, the discriminator value that BuildTargetModel gives to
 * BarTile. Down removes that column again. Up must run its two steps in the order written, because
 * the update needs the column to exist. BuildTargetModel does not touch the database. It
 * describes, with entity names as strings, every entity, column, discriminator value, index and
 * relationship that the model has once this migration is applied. It registers most entities
 * twice: first their columns, then their relationships and inverse navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Infrastructure;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Binds this migration to BeldaLorDbContext. The id in the Migration attribute sets where it
    /// falls in the ordered migration history, so it must stay unique and sort after every
    /// migration it depends on.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230606151937_AddTimeGroupingToBarTile")]
    public class AddTimeGroupingToBarTile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column has to be nullable because NewTiles holds every tile type in one table.
            // Rows for other tile kinds have no TimeGrouping value, and all rows that already
            // exist get NULL here because no default is given. The name "TimeGrouping" must match
            // the unprefixed column name that BarTile maps in BuildTargetModel. Otherwise the
            // model and the schema disagree, and queries on bar tiles would name a column that
            // does not exist.
            migrationBuilder.AddColumn<int>(
                name: "TimeGrouping",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // The raw SQL runs exactly as written, so the table and column names must match the
            // mapping by hand. It has to follow AddColumn. Without it, existing bar tile rows
            // would keep NULL, and that NULL cannot be read into BarTile's non-nullable int
            // TimeGrouping property. For example, a GaugeTile row, which has discriminator 2,
            // keeps NULL, while a BarTile row, which has discriminator 0, becomes 0. The update
            // runs once, when the migration is applied. New bar tiles get their value from the
            // application on insert.
            migrationBuilder.Sql(@"
                update NewTiles
                set TimeGrouping = 0 -- Automatic
                where TileDiscriminator = 0 -- Bar Tile
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column throws away every stored grouping value. If Up is applied again
            // after Down, each bar tile is set back to 0 instead of getting its earlier value
            // back, and other tile rows go back to NULL.
            migrationBuilder.DropColumn(
                name: "TimeGrouping",
                table: "NewTiles");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Entities are named by strings, not by CLR types. Renaming or removing a domain class
            // therefore does not stop this migration from compiling. Axis rows live in NewAxes and
            // can point at a tile through any of four nullable foreign keys (ColorTileId, XTileId,
            // YTileId, ZTileId). Each key gets an index further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Every key in this model is a string stored as TEXT. No value generation is
                    // configured for any key, so rows need their Id set before they are inserted.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // The file turns nullable reference annotations off. A string property is
                    // therefore optional unless it is marked IsRequired, as Name is here, which
                    // makes the column NOT NULL. Unit and the tile keys in this block stay
                    // nullable.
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

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    b.ToTable("NewAxes");
                });

            // AxisSignal links one required Signal to an optional minimum axis, an optional
            // maximum axis, or both. Each of the three foreign keys has its own index. Their
            // delete rules are set in the relationship block further down.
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

            // A ColorZone always belongs to one Axis, because AxisId is required. Position is an
            // int? and so may be NULL, unlike the int Position columns of the join entities below.
            // Value is a double stored as REAL.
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

                    b.Property<int?>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.ToTable("NewColorZones");
                });

            // The entity joins datasources to PDC configurations. It has its own string Id, so the
            // same pair may appear in more than one row. Both foreign keys are required, and each
            // has its own index but no composite unique index.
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

            // Filter is the root of a table-per-hierarchy mapping on NewFilters. Every filter
            // subtype shares this table, and each subtype's own properties become extra columns
            // that are NULL for rows of other subtypes. The four optional parent keys
            // (CompositeFilterId, DashboardId, SignalId, TileId) each get an index.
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

                    // FilterDiscriminator is the column that decides which filter subtype a row
                    // turns into. It is stored as INTEGER, not as a type-name string.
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

                    // Filter subtypes pick their integer discriminator with HasValue further down.
                    // For example, a row holding 2 turns into a NumberBetweenFilter, and one
                    // holding 8 turns into an AndFilter. A row whose value matches no configured
                    // subtype cannot be turned into an entity when it is queried.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem is another table-per-hierarchy root, this one on NewFolderItems. In this
            // model only Dashboard derives from it, with discriminator 1. Name is required for all
            // folder items.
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

            // PdcConfiguration has no foreign keys of its own. It is referenced by
            // DatasourcePdcConfiguration, whose rows are deleted with it, and by
            // PdcDownloadSetting, whose link is set to NULL when it is deleted.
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

            // Setting roots the NewSettings hierarchy. UserId is a plain int with no relationship
            // configured in this model, so the database does not check that it refers to an
            // existing row.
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

            // SignalGroupItem is the root of one large hierarchy on NewSignalGroupItems. Signals,
            // groups and datasources all share this table. DatasourceId points back into this same
            // table, because Datasource is itself a SignalGroupItem subtype.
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

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // This join entity links a SignalGroup to its members, and each link carries its own
            // Position. Groups and items are both stored in NewSignalGroupItems, so both required
            // foreign keys point into that one table. No index covers Position.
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

            // Tile roots the NewTiles hierarchy that this migration changes. Each tile subtype's
            // extra properties, including BarTile's TimeGrouping, become nullable columns on this
            // table. GridTileId points back into NewTiles, which lets tiles nest inside a
            // GridTile.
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

                    // This is the column that the SQL in Up filters on. It picks the tile subtype
                    // for each row through the HasValue calls on the subtypes further down.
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

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // TileSignal links a required Signal to tiles through five optional tile keys
            // (Category, Ident, Order, Reference, Selected) and to axes through four optional axis
            // keys (Color, X, Y, Z). Each of the nine optional keys and the required SignalId has
            // its own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable ints here. A
                    // TileSignal row may leave them NULL, unlike the non-nullable AggregationType
                    // properties on the tile subtypes.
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

            // TileSignalGroup joins a tile to a whole signal group. Both keys are required, and
            // the row is deleted if either side is deleted.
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

            // TileSignalGroupItem joins a tile to a single SignalGroupItem and carries a Position.
            // Both keys are required and indexed, but nothing keeps the Position values unique
            // within one tile.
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

            // Each argument row ties a VirtualSignal to another Signal and carries a Position.
            // Both signals are rows in NewSignalGroupItems. Only the two foreign keys are indexed,
            // so Position values are not kept unique for a virtual signal.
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

            // WorkShift stands alone in NewWorkShifts. Duration and StartTime are longs and
            // NumberShifts is an int, all stored as INTEGER. Dashboards refer to a shift
            // optionally, through WorkShiftId.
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

            // BoolEqFilter keeps the plain "Value" column for its bool. The two string filters
            // declare a property with the same name and so are mapped to prefixed columns instead.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // No discriminator value is configured for CompositeFilter itself. Only its subtypes
            // AndFilter (8) and OrFilter (7) get values. EditableFilterDiscriminator is an
            // ordinary int column and is not the hierarchy's discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter keeps the unprefixed High and Low columns and stores its
            // nullable DateTime bounds as TEXT. The number, work-shift and x-range filters reuse
            // these property names and are moved to prefixed columns.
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

            // Both trigger signal keys are optional and indexed. Their relationships are
            // configured in the block for EventFilter further down, where no delete rule is given.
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

            // Several siblings declare High, Low, IncludeHigh and IncludeLow, so each one gets its
            // own prefixed column. For example, NewFilters ends up with High as TEXT,
            // NumberBetweenFilter_High as REAL, WorkShiftFilter_High as INTEGER and
            // XRangeFilter_High as INTEGER, one for each CLR type.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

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

            // The prefix keeps this string Value apart from BoolEqFilter's bool Value.
            // StringEqFilter gets its own StringEqFilter_Value column for the same reason.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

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

                    // WorkShiftFilter's bounds are nullable longs. Its IncludeHigh and IncludeLow
                    // flags also get prefixed columns, because the number and date filters declare
                    // the same flag names.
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

            // XRangeFilter's Global, Relative, RelativeDate and XType are declared by no other
            // filter, so they keep unprefixed names. Its High and Low clash with the other range
            // filters and are prefixed.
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

                    // Discriminator values are only unique within one hierarchy. XRangeFilter's 0
                    // in NewFilters does not clash with BarTile's 0 in NewTiles or BoolConstant's
                    // 0 in NewSignalGroupItems.
                    b.HasDiscriminator().HasValue(0);
                });

            // Dashboard is the only FolderItem subtype in this model, with value 1. EventArray and
            // TimestampArray are required TEXT properties. In a shared table, though, the columns
            // stay nullable because other folder item rows have no value for them.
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

            // DashboardId is marked required for DashboardSetting instances. Settings share one
            // table, so the database column can still be NULL for the two download setting
            // subtypes.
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
            // column name, so both map to one shared column in NewSettings. They keep
            // discriminators 1 and 2 apart.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    // This flag is set on both sibling AnalyzerViewMode properties because they
                    // share that one column.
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

            // No discriminator value is configured for Signal itself. The concrete signal kinds
            // below set their own values, for example NumericConstant 1 and VirtualSignal 4.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // BarTile prefixes AggregationType, CategoryLimit, ShowOthersCategory, SortMode and
            // PercentageMode because PieTile, GaugeTile, ValueTile or HistogramTile declare the
            // same names. StackedMode and TimeGrouping appear on no other tile, so they stay
            // unprefixed.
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

                    // The CLR type is a non-nullable int, but the column added in Up is nullable,
                    // as it must be for a shared table. That is why the Up update has to give
                    // existing bar tile rows a value before they are read.
                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER");

                    // This 0 is the number that the SQL in Up matches in TileDiscriminator. If
                    // BarTile's discriminator value changes, that SQL would fill the wrong rows,
                    // so the two must be changed together.
                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // GaugeTile's AggregationType is stored in GaugeTile_AggregationType. A gauge row
            // therefore never reads the value of a bar, pie or value tile, even though all of them
            // live in NewTiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // HeatmapTile prefixes UseEvents and ViewMode because LineTile already owns the
            // unprefixed columns with those names.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_ViewMode");

                    b.HasDiscriminator().HasValue(4);
                });

            // HistogramTile keeps the plain PercentageMode column, and BarTile's same-named
            // property goes to BarTile_PercentageMode.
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

            // PieTile keeps the unprefixed AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode columns. BarTile, GaugeTile and ValueTile are mapped to prefixed columns
            // for the names they share with it.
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

            // ScatterTile adds no columns. Only its discriminator value 8 sets its rows apart from
            // other tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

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

            // ValueTile's DecimalPlaces is a non-nullable int in NewTiles. Signal's DecimalPlaces
            // is an int? in NewSignalGroupItems, a different table, so the two never clash.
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

            // AndFilter and OrFilter are two levels below Filter and add no columns of their own.
            // Their child filters point at them through Filter.CompositeFilterId.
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

            // BoolConstant, NumericConstant and StringConstant each declare Value. NumericConstant
            // keeps the plain REAL column, and the other two use prefixed columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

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

            // No discriminator value is configured for Datasource. The concrete stores below
            // (Table 6, DatFileSet 8, SegmentFileSet 15, HdTimeStore 20, HdEventStore 23) carry
            // values. Its four reference keys all point back into NewSignalGroupItems and are
            // indexed.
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

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    // StringConstant requires its value for its own instances. Other rows in the
                    // shared table leave StringConstant_Value NULL.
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

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    // FunctionName is required for a VirtualSignal, while Expression is optional.
                    // The arguments it uses are held in VirtualSignalArgument rows.
                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            // DatFileSet is three levels deep: SignalGroupItem, then SignalGroup, then Datasource.
            // It inherits Datasource's parent and reference keys and stores 8 in the
            // discriminator.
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

            // Deleting a tile removes every axis that points at it through any of the four keys.
            // Each of those keys is nullable, so an axis may be linked to a tile through none, one
            // or several of them.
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

                    // WithMany() without a name means Signal has no collection back to its
                    // AxisSignals. Deleting the signal still removes them through the cascade.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
                {
                    // ColorZones are removed together with their axis. The axis in turn is removed
                    // with its tile, so deleting a tile clears its axes' color zones as well.
                    b.HasOne("beldaLor.Domain.Entities.Axis", "Axis")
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

            // All four parents of a filter delete with cascade. For example, deleting a dashboard
            // removes its filters, and removing an AndFilter removes the child filters whose
            // CompositeFilterId points at it, in the same table.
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
                    // Every SignalGroupItem with a DatasourceId is removed together with that
                    // datasource. Because datasources are rows of this same table, the deletion
                    // cascades within NewSignalGroupItems.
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
                        .WithMany("SignalGroupItemSignalGroups")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // Deleting a dashboard removes its tiles, and deleting a GridTile removes the tiles
            // nested in it. Deleting a datasource removes tiles that use it, and those deletions
            // then cascade to the tiles' axes, filters and signal links.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // TileSignal handles tiles and axes differently. Deleting a tile removes the
                    // TileSignals linked to it, but deleting an axis only sets ColorAxisId,
                    // XAxisId, YAxisId or ZAxisId to NULL, so the TileSignal stays and loses that
                    // axis.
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

            // No delete rule is given for the trigger relationships, so the library default for
            // optional relationships applies: tracked filters have their key set to NULL, and the
            // database itself is not asked to act when a trigger signal is deleted.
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

            // Deleting a work shift leaves its dashboards in place and sets their WorkShiftId to
            // NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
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

            // Deleting a PDC configuration keeps PDC download settings and sets their
            // PdcConfigurationId to NULL. DatasourcePdcConfiguration rows, by contrast, are
            // deleted with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // Datasources form a tree through ParentId. Deleting a parent removes its children,
            // and that deletion repeats down the tree. The child-reference, reference-datasource
            // and reference-signal links are only set to NULL when their target is deleted.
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

            // These blocks name the collection sides of relationships already configured above,
            // such as Axis.ColorZones and Tile.XAxes. They add no columns or keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("ColorZones");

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

            // Tile exposes twelve collections back to the rows that point at it. Each matches a
            // WithMany name used in the relationship blocks above.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // VirtualSignalArguments is the collection side of
            // VirtualSignalArgument.VirtualSignalId. The argument's other link, to its Signal, has
            // no collection on Signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
