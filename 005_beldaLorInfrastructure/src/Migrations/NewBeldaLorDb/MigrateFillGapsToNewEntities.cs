/*
 * Copies the FillGaps flag of line-chart tiles from the old Tiles and LinechartTiles tables into
 * the matching NewTiles rows. An old tile is paired with a new one when Tiles.Guid equals
 * NewTiles.Id. Up changes data only, through one raw SQL statement, and Down does nothing.
 * BuildTargetModel records the entity model expected after this step: the New-prefixed tables,
 * single-table inheritance hierarchies for filters, folder items, settings, signal group items and
 * tiles told apart by integer discriminator columns, and the foreign keys with their delete
 * behaviors. The two old tables are read only by the SQL and are not part of that model.
 */
using System;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814
#pragma warning disable CA1861

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// The DbContext attribute binds this migration to BeldaLorDbContext, so EF Core's migrator
    /// offers it only for that context. The Migration attribute supplies the ID that orders this
    /// migration among the others of the same context. That ID is also written to the migrations
    /// history table once Up has run, which is how the migrator knows not to run it a second time.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230424124811_MigrateFillGapsToNewEntities")]
    public class MigrateFillGapsToNewEntities : Migration
    {
        /// <summary>
        /// Queues a single SQL operation and no schema change. The old Tiles and LinechartTiles
        /// tables, and NewTiles with its FillGaps column, must therefore already exist when the
        /// statement executes, because this migration creates none of them. Running the same
        /// statement again over unchanged old data writes the same values. Each matched row
        /// receives the flag read from the old tables, not a value computed from its own current
        /// content.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The CTE tdata joins Tiles to LinechartTiles through the comma list and its where
            // clause, which is an inner join, so a tile with no LinechartTiles row yields no tdata
            // row. The update sets each NewTiles row whose Id equals a tdata Guid. Example: Tiles
            // Id 5 with Guid 'g1', and LinechartTiles TileId 5 with FillGaps 1, give NewTiles row
            // 'g1' FillGaps 1. A NewTiles row matching no Guid is skipped by the exists clause
            // instead of receiving NULL from an empty subquery.
            migrationBuilder.Sql(@"
                with tdata as (
                    select t.`Guid`,
                       lt.`FillGaps`
                  from Tiles t,
                       LinechartTiles lt
                 where lt.`TileId` = t.`Id`
                )
                update NewTiles
                   set `FillGaps` = (select t.`FillGaps` from tdata t where NewTiles.`Id` = t.`Guid`)
                 where exists (select 1 from tdata t where NewTiles.`Id` = t.`Guid`)
            ");
        }

        /// <summary>
        /// The body is empty, so reverting this migration runs no SQL. NewTiles keeps the FillGaps
        /// values that Up wrote, and only this migration's entry in the history table is removed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model in its post-migration state using string entity names, and EF Core
        /// exposes it through Migration.TargetModel. The Entity blocks make three passes over the
        /// same names: columns, keys, indexes and discriminators first, then foreign keys with
        /// delete behaviors, then the inverse collection navigations. Repeated Entity calls with
        /// one name configure a single entity type. Editing this method changes only what EF Core
        /// believes the schema to be; it emits no operations against the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Annotates the model with the EF Core version string it was built with. This has no
            // effect on any table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows live in NewAxes. ColorTileId, XTileId, YTileId and ZTileId are nullable
            // keys to tiles, each indexed here. In the relationship pass each of them is set to
            // cascade, so an axis row is deleted when the tile named in any one of those four
            // columns is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Keys throughout this model are strings stored as TEXT, and the foreign key
                    // columns pointing at them are TEXT as well, so every relationship join
                    // compares text values.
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

                    // IsRequired makes Name a NOT NULL column. String properties without it, such
                    // as Unit, stay nullable, and a missing value is stored as NULL.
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

                    // Each foreign key column gets its own index. The relationship these indexes
                    // serve is configured in the second pass, in the later Axis block that
                    // declares the four tile references.
                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    b.ToTable("NewAxes");
                });

            // AxisSignal links a required signal to an axis through two optional keys, MaxAxisId
            // and MinAxisId. The signal key and both axis keys cascade, so deleting the signal or
            // whichever axis a row points at removes the link row too. A row with both axis keys
            // NULL is allowed by this model.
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

            // A join entity between a datasource and a PDC configuration, held in
            // NewDatasourcePdcConfigurations. Both keys are required and both cascade, so removing
            // either side removes the pairing. Nothing in this model prevents the same pair from
            // appearing in two rows, since only Id is a key and neither index is unique.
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

            // Root of a table-per-hierarchy mapping: every filter subtype below shares NewFilters,
            // and the int column FilterDiscriminator tells which subtype a row holds. Columns that
            // belong to a subtype are left NULL in rows of the other subtypes. For that reason,
            // subtype properties that share a name and table are given prefixed column names
            // further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // CompositeFilterId, DashboardId, SignalId and TileId are all optional. A
                    // filter can hang under a composite filter, a dashboard or a tile, and this
                    // model does not demand that exactly one owner be set.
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

                    // Discriminator values used by the subtypes are XRangeFilter 0, BoolEqFilter
                    // 1, NumberBetweenFilter 2, StringContainsFilter 3, StringEqFilter 4,
                    // WorkShiftFilter 5, EventFilter 6, OrFilter 7, AndFilter 8 and
                    // DateTimeBetweenFilter 9. Neither Filter nor CompositeFilter is given a
                    // value, so rows are read only as one of those ten types. Changing a value
                    // here without changing stored rows would make existing filters load as a
                    // different type.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem rows live in NewFolderItems, with Name required and two optional image
            // path columns. Dashboard is the only derived type in this model that declares its own
            // columns.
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

                    // Only Dashboard sets a value for this discriminator, namely 1. The base type
                    // has none here, so a stored folder item is read as a Dashboard when its
                    // FolderItemDiscriminator is 1.
                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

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

            // Settings share NewSettings and are told apart by SettingDiscriminator:
            // DashboardSetting 0, DatDownloadSetting 1 and PdcDownloadSetting 2. UserId is a plain
            // int column with no relationship configured in this model, so the database does not
            // check it against any other table.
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

            // Root of the largest hierarchy: signals, signal groups and datasources all share
            // NewSignalGroupItems. DatasourceId points at a Datasource, which is itself a row of
            // this same table, so the relationship in the second pass is a self-reference within
            // one table. Name is the only required string, while Alias and Key are nullable.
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

                    // Values set by the derived types: BoolConstant 0, NumericConstant 1,
                    // StringConstant 2, VirtualGroup 3, VirtualSignal 4, Table 6, Column 7,
                    // DatFileSet 8, DatFileMeasuringLocation 10, DatFileModule 11, DatFileGroup
                    // 12, DatFileSignalGroup 13, DatFileSignal 14, SegmentFileSet 15,
                    // SegmentFileGroup 17, SegmentFileSignal 18, HdTimeStore 20, HdTimeGroup 21,
                    // HdTimeSignal 22, HdEventStore 23, HdEventGroup 24, HdEvent 25 and
                    // HdEventField 26. Signal, SignalGroup and Datasource have no value of their
                    // own. Each value is distinct, and a row is read as the type whose value it
                    // carries.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Membership of an item in a signal group, with an int Position per row. Both ends are
            // rows of NewSignalGroupItems, so a group may contain other groups as well as signals.
            // Both keys are required and cascade, so deleting either the group or the item removes
            // the membership row.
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

            // Every tile type shares NewTiles, selected by TileDiscriminator. DashboardId,
            // DatasourceId and GridTileId are optional references, each indexed. The base also
            // carries the layout, cursor and legend columns that every tile type has in common.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    // This is the column that the SQL in Up compares with the Guid column of the
                    // old Tiles table. It must therefore hold the same text as that Guid for a
                    // tile's FillGaps flag to be carried over.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    // FillGaps belongs to the base Tile, so NewTiles has one FillGaps column for
                    // every tile type. Up fills it only for rows that match a tile having a
                    // LinechartTiles row. Rows it skips keep whatever the column already held.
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

                    // Values set by the derived types: BarTile 0, BulletTile 1, GaugeTile 2,
                    // GridTile 3, HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7,
                    // ScatterTile 8, TableTile 9 and ValueTile 10. The base Tile has none, so
                    // every stored tile must carry one of these eleven values to be read.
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

                    // GridTileId lets a tile sit inside a GridTile, which is another row of
                    // NewTiles. The relationship cascades, so nested tiles go when their grid tile
                    // is deleted.
                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles");

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // TileSignal places a required signal on a tile in one of several roles. The role is
            // chosen by which tile key is filled: CategoryTileId, IdentTileId, OrderTileId,
            // ReferenceTileId or SelectedTileId. Optional axis keys attach the row to an X, Y, Z
            // or color axis. Tile keys cascade on delete, while axis keys are set to NULL, so
            // removing an axis keeps the row but detaches it.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable ints here. A row
                    // that does not use them stores NULL instead of a default number, unlike the
                    // non-nullable int columns elsewhere in this model.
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

            // Links a tile to a whole signal group. Both keys are required and cascade, so the row
            // disappears with either the tile or the group. The SignalGroup side has no inverse
            // collection, and only Tile lists these rows through TileSignalGroups.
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

            // Links a tile to a single signal group item with an int Position. Both ends have
            // inverse collections, TileSignalGroupItems on Tile and on SignalGroupItem, and both
            // keys cascade on delete.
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

            // Argument list of a virtual signal. Each row names the signal used as an argument and
            // its Position. Deleting either the virtual signal or the argument signal cascades and
            // removes the row.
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

            // Work shifts live in NewWorkShifts, with Duration and StartTime as 64-bit values
            // stored as INTEGER. Dashboards reference a shift with set-null delete, so removing a
            // shift keeps its dashboards and clears their WorkShiftId.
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

            // BoolEqFilter keeps its Value in the unprefixed Value column of NewFilters. The two
            // string filters below use prefixed columns instead, so the three Value properties
            // never collide in one column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter adds EditableFilterDiscriminator and is the parent of AndFilter and
            // OrFilter. It has no discriminator value of its own. Its child filters point back to
            // it through CompositeFilterId, and they cascade on delete, so removing a composite
            // removes its whole nested subtree.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter uses the unprefixed High, Low, IncludeHigh and IncludeLow
            // columns. High and Low are nullable DateTime values stored as TEXT, so a NULL bound
            // is stored as NULL rather than as a default date.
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

            // NumberBetweenFilter has the same four property names as DateTimeBetweenFilter, but
            // stores them in NumberBetweenFilter_-prefixed columns with a REAL type for the
            // bounds. Example: a number filter with High 10.5 writes NumberBetweenFilter_High =
            // 10.5 and leaves the date filter's High column NULL.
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

            // WorkShiftFilter also reuses the High, Low, IncludeHigh and IncludeLow names, with
            // nullable long bounds. It maps them to WorkShiftFilter_-prefixed INTEGER columns,
            // which keeps them apart from the date and number variants in the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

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

            // XRangeFilter is the filter type stored with discriminator 0. Its bounds are nullable
            // longs in XRangeFilter_-prefixed columns. Global, Relative, RelativeDate and XType
            // are plain columns not used by any other filter type in this model.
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

            // Dashboard adds its columns to NewFolderItems. EventArray and TimestampArray are
            // required TEXT, so inserting a dashboard with either one null fails. OriginalId has
            // no relationship configured, so nothing checks it against another row. WorkShiftId is
            // indexed for the set-null relationship declared in the second pass.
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

            // DashboardSetting requires a DashboardId and indexes it. The relationship in the
            // second pass cascades, so deleting a dashboard deletes its settings rows. The
            // Dashboard side has no inverse collection for them.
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
            // column name, so they share one AnalyzerViewMode column in NewSettings. EF Core marks
            // such shared-column properties with ValueGeneratedOnUpdateSometimes, and the same
            // marker appears on both declarations.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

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

            // Signal adds display and data columns such as DataType, DecimalPlaces, Unit and XType
            // to NewSignalGroupItems, and has no discriminator value of its own. DecimalPlaces is
            // a nullable int, so a signal may leave it NULL.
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

            // SignalGroup adds only the Vector flag. Its members come through
            // SignalGroupSignalGroupItems, and the Datasource branch and the file and event groups
            // derive from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // BarTile prefixes AggregationType, CategoryLimit, PercentageMode, ShowOthersCategory
            // and SortMode with BarTile_. PieTile and HistogramTile use the unprefixed names for
            // properties with the same names, and all of them live in NewTiles. StackedMode has no
            // counterpart, so it stays unprefixed.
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

            // GaugeTile keeps AggregationType in a GaugeTile_-prefixed column. It shares the
            // ColorLimits column with HeatmapTile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // Both GaugeTile and HeatmapTile name this column ColorLimits explicitly, so
                    // NewTiles has one ColorLimits column that rows of either type write.
                    // IsRequired applies to those two types only, because rows of other tile types
                    // leave the shared column empty.
                    b.Property<string>("ColorLimits")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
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

                    // Same shared ColorLimits column as GaugeTile's. The heatmap's UseEvents and
                    // ViewMode are prefixed with HeatmapTile_ because LineTile already uses the
                    // unprefixed UseEvents and ViewMode columns.
                    b.Property<string>("ColorLimits")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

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

            // LineTile, discriminator 7, keeps its flags and ViewMode in unprefixed columns of
            // NewTiles. FillGaps, which Up fills, is not declared here; it comes from the base
            // Tile.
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

            // PieTile uses the unprefixed AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode columns. ValueColors is required TEXT for pie rows.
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

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            // ScatterTile declares no columns of its own. It differs from the base only by
            // discriminator 8, so its settings come from Tile and from its related axes and
            // signals.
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

            // ValueTile keeps AggregationType in a ValueTile_-prefixed column, which makes four
            // distinct AggregationType columns in NewTiles: Bar, Gauge, Value and Pie's unprefixed
            // one.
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

            // AndFilter and OrFilter add no columns. They differ only by discriminator, 8 and 7,
            // and both hold child filters through the Filters collection inherited from
            // CompositeFilter.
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

            // The three constant types each have a Value property of a different type.
            // BoolConstant and StringConstant use prefixed columns, while NumericConstant keeps
            // the unprefixed REAL Value column, so each constant row fills only its own column.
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

            // Datasource derives from SignalGroup and has no discriminator value of its own. The
            // concrete stores below carry the values. Its four reference columns point at rows of
            // the same NewSignalGroupItems table, so they are self-references and are indexed for
            // those joins.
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

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            // DatFileSet, HdEventStore, HdTimeStore, SegmentFileSet and Table are the concrete
            // datasource types, with values 8, 23, 20, 15 and 6. They add no columns beyond what
            // Datasource and its bases declare.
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

            // Start of the relationship pass. Each Axis can point at up to four tiles in different
            // roles, and each role has its own collection on Tile: ColorAxes, XAxes, YAxes and
            // ZAxes. That collection tells the model which inverse list a given axis appears in.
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

            // MaxAxis and MinAxis are optional and cascade, so deleting an axis also deletes the
            // AxisSignal rows that named it as either bound.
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

                    // WithMany without a name gives Signal no collection of its AxisSignals. The
                    // link can be loaded only from the AxisSignal side, yet deleting the signal
                    // still cascades to these rows.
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

            // Every filter relationship cascades, including the self-reference to CompositeFilter.
            // Deleting a dashboard, tile, signal or composite filter therefore removes every
            // filter attached to it, along with any filters nested below that one.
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

            // A datasource is itself a row of NewSignalGroupItems. Deleting it cascades to every
            // item whose DatasourceId names it, including nested datasources that point at it this
            // way.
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
                        .WithMany("SignalGroupItemSignalGroups")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // Dashboard, Datasource and GridTile references all cascade. Removing a dashboard, a
            // datasource or a grid tile deletes every tile pointing at it, and those deletions
            // cascade further to the tile's axes, filters and links.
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

                    // Self-reference inside NewTiles: a tile whose GridTileId names a GridTile is
                    // listed in that grid tile's Tiles collection, and it is deleted together with
                    // it.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Datasource");

                    b.Navigation("GridTile");
                });

            // All five tile role keys cascade, so a TileSignal row is removed if any tile it names
            // is removed, even when other role keys on the same row point at tiles that still
            // exist.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The color, X, Y and Z axis keys use SetNull. Deleting an axis keeps the
                    // TileSignal rows and sets only the matching axis key to NULL, whereas the
                    // tile role keys above delete the row.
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

            // Both TileSignalGroup keys are required and cascade. Only Tile has an inverse
            // collection, TileSignalGroups.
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

            // The argument Signal has no inverse collection, while VirtualSignal lists its rows as
            // VirtualSignalArguments. Both keys cascade, so an argument row goes when either
            // signal is deleted.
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

            // No OnDelete is given for the two trigger signals, so EF Core's default for an
            // optional relationship, ClientSetNull, applies. The database neither cascades nor
            // clears these keys itself; only tracked EventFilter entities get their trigger keys
            // set to NULL when the signal is deleted through the context.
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

            // SetNull means deleting a work shift keeps its dashboards and sets their WorkShiftId
            // to NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            // The Dashboard key is required and cascades, so a DashboardSetting cannot outlive its
            // dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // SetNull keeps a PdcDownloadSetting when its PDC configuration is deleted and clears
            // PdcConfigurationId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // ChildReferenceDatasource, ReferenceDatasource and ReferenceSignal use SetNull, so
            // deleting the referenced row only clears the key. Parent cascades instead, as the
            // next relationship shows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Deleting a datasource deletes its children through ParentId. Those children
                    // then go on to cascade to their own children and to items whose DatasourceId
                    // names them.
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

            // Third pass: these calls only declare the inverse collection navigations of the
            // relationships set up above. They add no columns, keys or delete behaviors.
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

            // Tile's collections cover every relationship in which another entity points at a tile
            // with a named inverse: axes, filters, tile signals in each role, and the two
            // tile-to-group link types.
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

            // Children is the inverse of ParentId, and DatasourcePdcConfigurations is the inverse
            // of the join entity's DatasourceId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // VirtualSignalArguments is the inverse of VirtualSignalArgument.VirtualSignalId. The
            // ordering value for each argument is stored in the row's Position column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
