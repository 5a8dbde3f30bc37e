/*
 * Rewrites the ordering data of the NewColorSchemes table in SQLite and records the entity model
 * that holds after the change. Up sends one SQL batch with three ordered steps. First, child rows
 * at Position 1 move to 0. Next, every root row (null ParentId) moves down by one. Finally, each
 * root gets one new child row that copies its ColorId, points back to it through ParentId, sits at
 * Position 1 and carries a freshly built UUID-shaped text Id. Down is empty, so reverting leaves
 * those rows and positions as they are. BuildTargetModel issues no SQL; it only declares tables,
 * columns, inheritance discriminators and foreign keys for EF Core's migration tooling.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

/// <inheritdoc />
[DbContext(typeof(BeldaLorDbContext))]
[Migration("20250729184840_UpdateColorSchemePositions")]
public class UpdateColorSchemePositions : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The three statements must run in this order. The first update comes before the insert,
        // so the new children at Position 1 are not reset to 0. The second update touches only
        // rows with null ParentId, so it skips the inserted rows as well. Example: root R at
        // Position 2, with children A at 1 and B at 3, ends as R at 1, A at 0, B unchanged at 3,
        // and a new child N under R at 1. A root at Position 0 becomes -1, since nothing bounds
        // the decrement. On an empty table each statement affects no rows.
        migrationBuilder.Sql(@"
                -- Update color scheme positions.

                update NewColorSchemes 
                   set `Position` = 0
                 where `ParentId` is not null
                   and `Position` = 1;
                   
                 update NewColorSchemes 
                    set `Position` = `Position` - 1
                  where `ParentId` is null;
                   
                insert into NewColorSchemes (
                       `Id`,
                       `ParentId`,
                       `ColorId`,
                       `Position`
                   )
                   with PreparedRecords as (
                     select 
                            ncs.`Id`,
                            ncs.`ColorId`,
                            row_number() over() as `rownum`
                       from NewColorSchemes ncs
                      where ncs.`ParentId` is null
                   ),
                   Guids as (
                     select 
                            pr.*,
                            (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                             '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                             select lower(hex(randomblob(16))) as `u`,
                             substr('89ab',abs(random() * pr.`rownum`) % 4 + 1, 1) as `v`)
                             ) as `newguid`
                       from PreparedRecords pr
                     )
                     select 
                            g.newguid,
                            g.`Id`,
                            g.`ColorId`,
                            1
                       from Guids g;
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
        modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

        // Every axis kind shares the NewAxes table. XAxis, YAxis, ZAxis and ColorAxis rows are
        // told apart by the integer in AxisDiscriminator, with values 0, 1, 2 and 3 set at their
        // own entries below. Because the hierarchy uses one table, the columns declared here exist
        // on every axis row. TileId ties each axis to a tile whose deletion removes it, through
        // the cascading relationship in the Axis relationship block.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // Boolean properties are stored in INTEGER columns because SQLite has no separate
                // boolean type. EF Core writes 0 for false and 1 for true, which matters to any
                // raw SQL that filters on these flags.
                b.Property<bool>("AutoScale")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoScale");

                b.Property<int>("AxisDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AxisDiscriminator");

                // AxisPosition has a database default of 0 and is marked as generated on add. EF
                // Core leaves the column out of an INSERT while the property still holds its CLR
                // default, and the database then supplies its own default. Both defaults are 0
                // here, so a new axis gets 0 either way, and any other value is written as given.
                b.Property<int>("AxisPosition")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasDefaultValue(0)
                    .HasColumnName("AxisPosition");

                b.Property<int>("DataType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("DataType");

                // IsRequired makes Name a NOT NULL column; string properties without it, such as
                // Unit below, accept null.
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

                // TileId is required and indexed further down. It is the foreign key of the Tile
                // relationship, so an axis cannot exist without a tile row and is deleted along
                // with that tile.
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

                // Id is a TEXT primary key with no value generation configured, so the application
                // must assign every key before insert. The same holds for each root entity in this
                // model, all of which key on a string Id.
                b.HasKey("Id");

                b.HasIndex("TileId");

                // ToTable gives a null schema, so the table is created without a schema qualifier.
                // Every table in this model carries the New prefix, and raw SQL such as the Up
                // batch must use these prefixed names.
                b.ToTable("NewAxes", (string)null);

                b.HasDiscriminator<int>("AxisDiscriminator");

                // UseTphMappingStrategy puts the base type and all its subtypes in the one table
                // named above. Columns that only some subtypes declare stay empty on the other
                // rows, so EF Core creates them as nullable even where a subtype marks them
                // required.
                b.UseTphMappingStrategy();
            });

        // AxisSignalGroupItem links one axis to one signal group item. Both keys are required and
        // both relationships cascade, so deleting either side removes the link. The hierarchy has
        // two kinds in NewAxisSignalGroupItems: MinAxisSignalGroupItem with discriminator 0 and
        // MaxAxisSignalGroupItem with 1. Neither adds columns, so the discriminator alone tells
        // them apart.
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

                b.UseTphMappingStrategy();
            });

        // Color rows live in NewColors and may point to a parent Color through the nullable
        // ParentId. The relationship declared later cascades, so deleting a color deletes its
        // descendants too. ColorScheme, ColorZone, Signal and ManagedTileSignalGroupItem all
        // reference Color through their own ColorId columns.
        modelBuilder.Entity("beldaLor.Domain.Entities.Color", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("Code")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("Code");

                b.Property<int>("Palette")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Palette");

                b.Property<string>("ParentId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ParentId");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("NewColors", (string)null);
            });

        // ColorScheme rows form a tree in NewColorSchemes. A row with null ParentId is treated as
        // a root by the Up SQL, other rows hang under a parent through ParentId, and each row
        // names one Color through ColorId. This is the table the Up batch rewrites, and Id,
        // ParentId, ColorId and Position are exactly the columns it reads and writes.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
            {
                // For the rows inserted by Up, the Id is built from randomblob(16) as 32 lowercase
                // hex digits. These are cut into groups of 8, 4, 4, 4 and 12 joined by hyphens.
                // The third group is forced to start with 4, and the fourth starts with one of 8,
                // 9, a or b, picked as position random() modulo 4 plus 1 in the string '89ab'. Hex
                // digits 16 and 20 of the random text are dropped to make room for those two fixed
                // characters, so the result is always 36 characters long.
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // ColorId is required, so the column is NOT NULL and must point at an existing
                // NewColors row. The children inserted by Up meet both rules by copying the
                // ColorId of the root they hang under. After the migration, each root and its new
                // child therefore name the same color until one of them is changed.
                b.Property<string>("ColorId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                // ParentId is nullable, and the Up SQL tells roots from children only by whether
                // this column is null. In the insert, each root's own Id is written here, so the
                // new rows become its direct children. The PreparedRecords step numbers the roots
                // with row_number() over an empty window, giving 1, 2, 3 and so on in no
                // guaranteed order. That number is used only when picking the variant character of
                // the generated Id. Referencing it there ties the random subquery to each outer
                // row.
                b.Property<string>("ParentId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ParentId");

                // Position is a plain integer with no unique index in this model, so the Up SQL
                // can shift values freely. After Up, children that were at 1 sit at 0, roots sit
                // one lower than before, and position 1 under each root belongs to the inserted
                // child. Example: a child at 1 becomes 0, a child at 4 stays at 4, and a root at 5
                // becomes 4.
                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                b.HasKey("Id");

                // Both foreign key columns of ColorScheme are indexed. Looking up the schemes that
                // use a color or the children of a scheme, and running the cascading deletes on
                // either key, can use an index instead of scanning the table.
                b.HasIndex("ColorId");

                b.HasIndex("ParentId");

                b.ToTable("NewColorSchemes", (string)null);
            });

        // ColorZone rows share NewColorZones. AxisColorZone (discriminator 0) adds a required
        // AxisId, and ManagedTileSignalGroupItemColorZone (1) adds a required
        // ManagedTileSignalGroupItemId, so each row reaches its owner through the column its
        // subtype adds. Value is a double stored as REAL, and Position orders zones with no
        // uniqueness rule.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("Category")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("Category");

                b.Property<string>("ColorId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                b.Property<int>("ColorZoneDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ColorZoneDiscriminator");

                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Editable");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                b.Property<double>("Value")
                    .HasColumnType("REAL")
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.HasIndex("ColorId");

                b.ToTable("NewColorZones", (string)null);

                b.HasDiscriminator<int>("ColorZoneDiscriminator");

                b.UseTphMappingStrategy();
            });

        // DatasourcePdcConfiguration is a join row between one Datasource and one
        // PdcConfiguration. Both keys are required, indexed and cascading, so removing either side
        // removes the pairing. Only the Datasource side exposes a collection,
        // DatasourcePdcConfigurations, while PdcConfiguration has no navigation back.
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

        // All filter kinds share NewFilters and are told apart by FilterDiscriminator:
        // XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter 2, StringContainsFilter 3,
        // StringEqFilter 4, WorkShiftFilter 5, EventFilter 6, OrFilter 7, AndFilter 8,
        // DateTimeBetweenFilter 9 and TimeSpanBetweenFilter 10. CompositeFilter has no
        // discriminator value of its own in this model. A filter can hang under a composite
        // filter, a dashboard, a signal group item or a tile through four optional keys, and each
        // of them cascades.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

                // CompositeFilterId lets filters nest. A filter row can point at a composite
                // filter in the same table, and deleting that composite cascades to the filters
                // under it, so a whole subtree is deleted with its root.
                b.Property<string>("CompositeFilterId")
                    .HasColumnType("TEXT")
                    .HasColumnName("CompositeFilterId");

                b.Property<string>("DashboardId")
                    .HasColumnType("TEXT")
                    .HasColumnName("DashboardId");

                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Editable");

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

                b.UseTphMappingStrategy();
            });

        // FolderItem rows share NewFolderItems through FolderItemDiscriminator. Dashboard maps to
        // value 1 and adds its own columns. Name is required, while the two image paths are
        // optional text.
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

                b.UseTphMappingStrategy();
            });

        // PdcConfiguration is a standalone row in NewPdcConfigurations with a required Name and
        // PdoPath, and it has no foreign keys of its own. DatasourcePdcConfiguration references it
        // with cascading delete, and PdcDownloadSetting references it with set-null delete.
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

        // Setting rows share NewSettings through SettingDiscriminator: DashboardSetting 0,
        // DatDownloadSetting 1 and PdcDownloadSetting 2. The last two derive through
        // DownloadSetting, which has no value of its own. UserId is a plain integer with no
        // relationship configured, so the database does not check it against any other table.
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

                b.UseTphMappingStrategy();
            });

        // SignalGroupItem is the root of the largest hierarchy. Signals, signal groups,
        // group-signal links and data sources all live in NewSignalGroupItems and are told apart
        // by SignalGroupItemDiscriminator, with values set at each subtype entry below. The
        // optional DatasourceId points back into this same table, because Datasource is itself a
        // SignalGroupItem subtype.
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

                // SyncKey is required on every item whatever its kind, while Key and Alias may be
                // null.
                b.Property<string>("SyncKey")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("SyncKey");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("NewSignalGroupItems", (string)null);

                b.HasDiscriminator<int>("SignalGroupItemDiscriminator");

                b.UseTphMappingStrategy();
            });

        // SignalGroupSignalGroupItem places a signal group item inside a signal group at a
        // Position. Both keys are required and cascade, and only SignalGroup exposes these rows,
        // as SignalGroupSignalGroupItems. No unique index covers the two keys, so the database
        // accepts a repeated pair as a separate row.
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

        // TileDatasource pairs a tile with a data source. Both keys are required and cascade, and
        // Tile lists these rows as TileDatasources. This is separate from Tile's own optional
        // DatasourceId, which is set to null, not cascaded, when its data source is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("DatasourceId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("DatasourceId");

                b.Property<string>("TileId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TileId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("TileId");

                b.ToTable("NewTileDatasources", (string)null);
            });

        // TileSignalGroup pairs a tile with a signal group at a Position. Deleting either side
        // deletes the pairing, and Tile exposes these rows as TileSignalGroups.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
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

                b.Property<string>("TileId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TileId");

                b.HasKey("Id");

                b.HasIndex("SignalGroupId");

                b.HasIndex("TileId");

                b.ToTable("NewTileSignalGroups", (string)null);
            });

        // TileSignalGroupItem kinds share NewTileSignalGroupItems: VirtualTileSignalGroupItem 0,
        // SelectedTileSignalGroupItem 1, CategoryTileSignalGroupItem 2, OrderTileSignalGroupItem 3
        // and ReferenceTileSignalGroupItem 4. ManagedTileSignalGroupItem is an intermediate type
        // without a value of its own. Each row needs a tile and a signal group item, and both of
        // those relationships cascade.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // AxisId is an optional key into NewAxes with no navigation on this class. The
                // TileSignalGroupItem relationship block ties it only to the Axis collection
                // TileSignalGroupItems and sets no delete behavior for it.
                b.Property<string>("AxisId")
                    .HasColumnType("TEXT");

                b.Property<bool>("Deprecated")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Deprecated");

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

                b.UseTphMappingStrategy();
            });

        // Every tile kind shares NewTiles through TileDiscriminator: BarTile 0, BulletTile 1,
        // GaugeTile 2, GridTile 3, HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7,
        // ScatterTile 8, TableTile 9, ValueTile 10 and RadarTile 11. A tile may name a dashboard
        // and a grid tile through optional keys, and both of those parent links cascade.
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

                // GridTileId nests tiles inside a GridTile row of the same table. Deleting the
                // grid tile cascades to the tiles it holds, and GridTile lists them as Tiles.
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

                b.UseTphMappingStrategy();
            });

        // WorkShift stands alone in NewWorkShifts. StartTime and Duration are long values stored
        // as INTEGER, and NumberShifts is an int. WorkShiftFilter refers to it through an optional
        // key that is set to null when the shift is deleted, so those filters remain.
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

        // The four axis subtypes add no columns, so only the value written into AxisDiscriminator
        // decides the class, here 3 for ColorAxis. ManagedTileSignalGroupItem holds one required
        // key to each of ColorAxis, XAxis, YAxis and ZAxis.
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

        // AxisColorZone adds the indexed AxisId column to NewColorZones. It is required on this
        // subtype, yet rows of the other ColorZone kind leave it empty because both kinds share
        // the table. Deleting the axis cascades to its zones.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                b.Property<string>("AxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("AxisId");

                b.HasIndex("AxisId");

                b.HasDiscriminator().HasValue(0);
            });

        // ManagedTileSignalGroupItemColorZone ties a zone to a managed tile signal group item,
        // which lists its zones as ManagedTileSignalGroupItemColorZones. Deleting the item deletes
        // its zones.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                b.Property<string>("ManagedTileSignalGroupItemId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ManagedTileSignalGroupItemId");

                b.HasIndex("ManagedTileSignalGroupItemId");

                b.HasDiscriminator().HasValue(1);
            });

        // BoolEqFilter stores its comparison value in BoolValue. A column of the same name exists
        // in NewSignalGroupItems for BoolConstant, but the two are in different tables and share
        // nothing.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(1);
            });

        // CompositeFilter adds EditableFilterDiscriminator, an ordinary integer column that is
        // distinct from FilterDiscriminator; only FilterDiscriminator decides the class.
        // AndFilter, OrFilter and WorkShiftFilter derive from CompositeFilter and inherit this
        // column. Its Filters collection holds the child filters reached through
        // CompositeFilterId.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<int>("EditableFilterDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("EditableFilterDiscriminator");
            });

        // Several filter kinds declare properties with the same column names, so one column in
        // NewFilters serves each of them. IncludeHigh and IncludeLow are used by
        // DateTimeBetweenFilter, NumberBetweenFilter and TimeSpanBetweenFilter. LongHigh and
        // LongLow are used by the two time filters and XRangeFilter. In this model, every property
        // marked ValueGeneratedOnUpdateSometimes maps to a column that another subtype of the same
        // table also declares.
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

                // LongHigh and LongLow are nullable long here. TimeSpanBetweenFilter and
                // XRangeFilter declare them as non-nullable long on the same columns, and a row of
                // this kind may store null in them.
                b.Property<long?>("LongHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongHigh");

                b.Property<long?>("LongLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongLow");

                b.HasDiscriminator().HasValue(9);
            });

        // EventFilter names a start trigger and a stop trigger through two optional, separately
        // indexed keys into NewSignalGroupItems, each paired with its own RisingEdge flag. Neither
        // relationship sets a delete behavior, and the item side has no collection for either.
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

                b.HasIndex("StartTriggerSignalGroupItemId");

                b.HasIndex("StopTriggerSignalGroupItemId");

                b.HasDiscriminator().HasValue(6);
            });

        // NumberBetweenFilter keeps its bounds as nullable doubles in REAL columns and shares
        // IncludeHigh and IncludeLow with the two time-range filters.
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

        // TimeSpanBetweenFilter uses the same four shared columns as DateTimeBetweenFilter, but
        // with non-nullable long bounds. The discriminator, 10 here against 9 there, is what tells
        // a row of one kind from the other.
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

                b.Property<long>("LongHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongHigh");

                b.Property<long>("LongLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongLow");

                b.HasDiscriminator().HasValue(10);
            });

        // XRangeFilter takes discriminator 0 and adds Global, Relative, RelativeDate and XType,
        // which no other filter kind declares. Those columns are therefore empty on all other
        // filter rows, while LongHigh and LongLow are shared with the time filters.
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

        // Dashboard is the only FolderItem subtype in this model and adds access, creation, cursor
        // and clone columns. It owns Tiles and Filters through cascading relationships, so
        // deleting a dashboard deletes its tiles and filters together with whatever cascades from
        // them.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                b.Property<int>("Access")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Access");

                b.Property<long?>("CreatedAt")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CreatedAt");

                b.Property<string>("Cursors")
                    .HasColumnType("TEXT")
                    .HasColumnName("Cursors");

                b.Property<bool>("IsSharedClone")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IsSharedClone");

                // OriginalId is plain text with no relationship configured, so the database does
                // not check that it names an existing row.
                b.Property<string>("OriginalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("OriginalId");

                b.HasDiscriminator().HasValue(1);
            });

        // DashboardSetting needs a DashboardId, which is indexed and cascading, so a dashboard's
        // settings are deleted along with the dashboard. Dashboard exposes no collection of them.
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

        // DownloadSetting has no discriminator value and adds only AnalyzerViewMode.
        // DatDownloadSetting (1) and PdcDownloadSetting (2) derive from it. PdcDownloadSetting
        // adds an optional, indexed PdcConfigurationId that is set to null when the configuration
        // is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<int>("AnalyzerViewMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AnalyzerViewMode");
            });

        // Signal adds the columns below for itself and for its subtypes, such as the constants and
        // the file signals. Its optional ColorId is set to null when the color is deleted, whereas
        // ColorScheme rows are deleted together with their color.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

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

                // DecimalPlaces is a nullable int here. ManagedTileSignalGroupItem declares a
                // nullable double and ValueTile a non-nullable int under the same name, but each
                // lives in a different table, so they do not interact.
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

                b.HasIndex("ColorId");
            });

        // SignalGroup adds no columns. It is the base for the group kinds and for Datasource, and
        // its SignalGroupSignalGroupItems collection holds the ordered membership rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
            });

        // SignalGroupSignal rows join a SignalGroup and a Signal through required, indexed,
        // cascading keys, while being SignalGroupItems themselves in the same table. Its subtypes
        // DatFileSignalGroup, DatFileVector, HdTimeSignalGroup, HdVector, SegmentFileSignalGroup,
        // SegmentFileVector and VirtualSignal carry discriminators 13, 33, 37, 32, 36, 34 and 4.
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

        // CategoryTileSignalGroupItem and ManagedTileSignalGroupItem both declare XAxisId and
        // XAxisPosition, so both use the same two columns in NewTileSignalGroupItems. The XAxisId
        // key targets XAxis rows and cascades on delete.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.Property<int>("XAxisPosition")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("XAxisPosition");

                b.HasIndex("XAxisId");

                b.HasDiscriminator().HasValue(2);
            });

        // ManagedTileSignalGroupItem ties an item to one axis of each kind (color, X, Y and Z)
        // through required keys, with a matching position column per axis. It also has an optional
        // fixed ColorId and an optional ColorSignalGroupItemId. It has no discriminator value of
        // its own; SelectedTileSignalGroupItem (1) and ReferenceTileSignalGroupItem (4) derive
        // from it.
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

                b.Property<int>("ColorAxisPosition")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ColorAxisPosition");

                b.Property<string>("ColorId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                b.Property<string>("ColorSignalGroupItemId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorSignalGroupItemId");

                b.Property<bool>("ConditionalColoring")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ConditionalColoring");

                // DashStyle is a nullable int with a database default of 10. Null is its CLR
                // default, so EF Core leaves the column out of an insert while the property is
                // null and the database stores 10. A new item saved without a style therefore
                // reads back 10, not null.
                b.Property<int?>("DashStyle")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasDefaultValue(10)
                    .HasColumnName("DashStyle");

                b.Property<double?>("DecimalPlaces")
                    .HasColumnType("REAL")
                    .HasColumnName("DecimalPlaces");

                b.Property<bool>("Hidden")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Hidden");

                b.Property<int>("IdentStyle")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IdentStyle");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.Property<int>("XAxisPosition")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("XAxisPosition");

                b.Property<string>("YAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("YAxisId");

                b.Property<int>("YAxisPosition")
                    .HasColumnType("INTEGER")
                    .HasColumnName("YAxisPosition");

                b.Property<string>("ZAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ZAxisId");

                b.Property<int>("ZAxisPosition")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ZAxisPosition");

                b.HasIndex("ColorAxisId");

                b.HasIndex("ColorId");

                b.HasIndex("ColorSignalGroupItemId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");
            });

        // OrderTileSignalGroupItem adds OrderDirection. VirtualTileSignalGroupItem below adds
        // nothing, so discriminator 0 alone marks it.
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

        // BarTile's AggregationType, CategoryLimit, PercentageMode, ShowOthersCategory and
        // SortMode columns are shared with other tile kinds, since GaugeTile, PieTile, ValueTile
        // and HistogramTile declare some of the same names. StackedMode, TimeGrouping,
        // ViewAggregationType and ViewTimeGrouping belong to bar tiles only.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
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

                b.Property<int>("ViewAggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ViewAggregationType");

                b.Property<int>("ViewTimeGrouping")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ViewTimeGrouping");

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

        // GaugeTile shares AggregationType with BarTile, PieTile and ValueTile, while
        // AbsoluteRanges and ShowPointer belong only to gauges.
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

        // HeatmapTile shares UseEvents with LineTile, which is why that column is marked on both.
        // The color, row and column settings are its own.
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

                // CrossProfile has a database default of false. False is also the CLR default for
                // bool, so EF Core leaves the column out of inserts that keep false, and the
                // database fills in the same value.
                b.Property<bool>("CrossProfile")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasDefaultValue(false)
                    .HasColumnName("CrossProfile");

                b.Property<int>("RowNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("RowNumber");

                b.Property<bool>("UseEvents")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("UseEvents");

                b.HasDiscriminator().HasValue(4);
            });

        // HistogramTile shares PercentageMode with BarTile. BinMode and BinValue are its own, with
        // BinValue stored as a REAL double.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("BinMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BinMode");

                b.Property<double>("BinValue")
                    .HasColumnType("REAL")
                    .HasColumnName("BinValue");

                b.Property<bool>("PercentageMode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("PercentageMode");

                b.HasDiscriminator().HasValue(5);
            });

        // LineTile shares UseEvents with HeatmapTile, while HideRepeatedTextMarks, LastFileSignals
        // and UseReferenceSignals appear on no other tile kind.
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

        // PieTile declares four of BarTile's five shared columns, every one but PercentageMode, so
        // bar and pie rows write those settings into the same columns.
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

                // AggregationTypes is required text shared by RadarTile and ValueTile.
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

        // TableTile's print, download, font, checkbox and row-limit settings appear on no other
        // tile kind, so those columns stay empty on every other tile row.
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

        // ValueTile holds both AggregationType and AggregationTypes. It shares the first with
        // BarTile, GaugeTile and PieTile and the second with RadarTile, while Alignment and
        // DecimalPlaces are its own.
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

                b.Property<int>("DecimalPlaces")
                    .HasColumnType("INTEGER")
                    .HasColumnName("DecimalPlaces");

                b.HasDiscriminator().HasValue(10);
            });

        // AndFilter and OrFilter add nothing to CompositeFilter and differ only by discriminator,
        // 8 and 7. Both still sit in NewFilters, with FilterDiscriminator holding those values.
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

        // WorkShiftFilter, discriminator 5, is a CompositeFilter that can also name a WorkShift.
        // Its indexed WorkShiftId is set to null when that shift is deleted, leaving the filter
        // and its child filters in place.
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

        // BoolConstant, DoubleConstant and StringConstant sit under Signal with discriminators 0,
        // 1 and 2, and each adds one value column. StringConstant's StringValue is required.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(0);
            });

        // Column, Function, HdEventField and HdTimePeriodField add no columns to Signal, so their
        // discriminators 7, 31, 26 and 30 alone mark them.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(7);
            });

        // DatFileSignal stores ChannelNumber as long, while HdTimeSignal stores the same column as
        // int; both write to one INTEGER column. ModuleNumber is likewise shared with
        // DatFileModule and HdTimeModule.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<long>("ChannelNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("ChannelNumber");

                b.Property<int>("ModuleNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("ModuleNumber");

                b.HasDiscriminator().HasValue(14);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(26);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(30);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<int>("ChannelNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("ChannelNumber");

                b.Property<int>("GroupNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("GroupNumber");

                b.Property<int>("HdTimeSignalType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("HdTimeSignalType");

                b.HasDiscriminator().HasValue(22);
            });

        // SegmentFileSignal keeps its channel in ChannelId text and ChannelNr long, which are
        // columns distinct from the ChannelNumber used by DatFileSignal and HdTimeSignal. Its
        // nullable AggregationType is the only property of that name in NewSignalGroupItems.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<int?>("AggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AggregationType");

                b.Property<string>("ChannelId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ChannelId");

                b.Property<long>("ChannelNr")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ChannelNr");

                b.HasDiscriminator().HasValue(18);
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

        // The SignalGroup kinds below are DatFileExpressionGroup 27, DatFileExpressionModule 28,
        // DatFileGroup 12, DatFileInfoFieldGroup 35, DatFileMeasuringLocation 10, DatFileModule
        // 11, HdEvent 25, HdEventGroup 24, HdTimeGroup 21, HdTimeModule 38, SegmentFileGroup 17
        // and VirtualGroup 3. They share NewSignalGroupItems with every other item kind, so each
        // value must stay distinct from the values used by signals and data sources.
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
                    .HasColumnType("INTEGER")
                    .HasColumnName("MeasuringLocationNumber");

                b.HasDiscriminator().HasValue(10);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("ModuleNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("ModuleNumber");

                b.HasDiscriminator().HasValue(11);
            });

        // Datasource is a SignalGroup subtype, so data sources sit in NewSignalGroupItems beside
        // the items they own. It has no discriminator value of its own, and its concrete kinds
        // follow further down. The four download flags and DisplayOnlyFileNames are INTEGER
        // booleans. The four id columns are indexed keys whose relationships appear in the
        // Datasource relationship block.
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

                b.Property<string>("ReferenceSignalGroupItemId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ReferenceSignalGroupItemId");

                b.HasIndex("ChildReferenceDatasourceId");

                b.HasIndex("ParentId");

                b.HasIndex("ReferenceDatasourceId");

                b.HasIndex("ReferenceSignalGroupItemId");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(25);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(24);
            });

        // GroupNumber is shared with HdTimeSignal in one column, as ModuleNumber is shared among
        // HdTimeModule, DatFileModule and DatFileSignal.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("GroupNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("GroupNumber");

                b.HasDiscriminator().HasValue(21);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeModule", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("ModuleNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("ModuleNumber");

                b.HasDiscriminator().HasValue(38);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(17);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(3);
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

        // VirtualSignal adds an Expression text and an Advanced flag to the SignalGroupSignal
        // columns it inherits. Its rows therefore also need a SignalGroupId and a SignalId.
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

        // ReferenceTileSignalGroupItem and SelectedTileSignalGroupItem derive from
        // ManagedTileSignalGroupItem without new columns. Both carry the full set of axis, color
        // and style columns and differ only by discriminator, 4 and 1.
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

        // The concrete data source kinds DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29,
        // HdTimeStore 20, SegmentFileSet 15 and Table 6 add no columns and inherit Datasource's
        // reference keys and download flags.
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

        // From here on, the blocks revisit entity types already configured and declare their
        // relationships; EF Core merges each block into that type. A tile deletion cascades to its
        // axes, and through them to the axes' signal group item links and color zones.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("Axes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Tile");
            });

        // Both parents of an AxisSignalGroupItem cascade. The SignalGroupItem side has no
        // collection, so the link is reached from the axis through AxisSignalGroupItems.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Color", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Color", "Parent")
                    .WithMany()
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Parent");
            });

        // Deleting a Color removes every scheme that names it. Deleting a scheme removes the rows
        // whose ParentId names it, including the children Up inserts.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Color", "Color")
                    .WithMany()
                    .HasForeignKey("ColorId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("beldaLor.Domain.Entities.ColorScheme", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Color");

                b.Navigation("Parent");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Color", "Color")
                    .WithMany()
                    .HasForeignKey("ColorId")
                    .OnDelete(DeleteBehavior.SetNull)
                    .IsRequired();

                b.Navigation("Color");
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

                // The SignalGroupItem relationship has no collection on the item side, yet
                // deleting an item still cascades to the filters that name it.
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

        // DatasourceId on SignalGroupItem refers to another row of NewSignalGroupItems, since
        // Datasource is one of its subtypes. Deleting that data source deletes the items that name
        // it, and Datasource exposes no collection for this key.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("TileDatasources")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Datasource");

                b.Navigation("Tile");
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

        // The Axis relationship has no navigation on this side and is wired only to
        // Axis.TileSignalGroupItems. The SignalGroupItem and Tile relationships are required and
        // cascade.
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

        // A tile's DatasourceId is set to null when that data source is deleted, so the tile
        // remains. Deleting its dashboard or its grid tile deletes the tile.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                    .WithMany("Tiles")
                    .HasForeignKey("GridTileId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Dashboard");

                b.Navigation("Datasource");

                b.Navigation("GridTile");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                    .WithMany("AxisColorZones")
                    .HasForeignKey("AxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Axis");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", "ManagedTileSignalGroupItem")
                    .WithMany("ManagedTileSignalGroupItemColorZones")
                    .HasForeignKey("ManagedTileSignalGroupItemId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ManagedTileSignalGroupItem");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
            {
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
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Dashboard");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Color", "Color")
                    .WithMany()
                    .HasForeignKey("ColorId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("Color");
            });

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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                    .WithMany()
                    .HasForeignKey("XAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("XAxis");
            });

        // Each of the four axis keys cascades, so removing any one axis that a managed item uses
        // deletes the item. The fixed Color is set to null instead, and the ColorSignalGroupItem
        // relationship sets no delete behavior.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                    .WithMany()
                    .HasForeignKey("ColorAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("beldaLor.Domain.Entities.Color", "Color")
                    .WithMany()
                    .HasForeignKey("ColorId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "ColorSignalGroupItem")
                    .WithMany()
                    .HasForeignKey("ColorSignalGroupItemId");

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

                b.Navigation("Color");

                b.Navigation("ColorAxis");

                b.Navigation("ColorSignalGroupItem");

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

        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("PdcConfiguration");
            });

        // Datasource has four links within NewSignalGroupItems. ChildReferenceDatasource,
        // ReferenceDatasource and ReferenceSignalGroupItem are each set to null when their target
        // is deleted. Parent cascades and feeds the Children collection. ReferenceSignalGroupItem
        // targets the Signal type, not any SignalGroupItem.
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

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignalGroupItem")
                    .WithMany()
                    .HasForeignKey("ReferenceSignalGroupItemId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("ChildReferenceDatasource");

                b.Navigation("Parent");

                b.Navigation("ReferenceDatasource");

                b.Navigation("ReferenceSignalGroupItem");
            });

        // The closing blocks list the collection navigations on the principal side, and each name
        // matches a WithMany used above, for example Axis.AxisColorZones paired with
        // AxisColorZone.Axis.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Navigation("AxisColorZones");

                b.Navigation("AxisSignalGroupItems");

                b.Navigation("TileSignalGroupItems");
            });

        // Children is the inverse of ColorScheme.Parent. After Up it holds the row inserted under
        // each root together with any children that already existed.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
            {
                b.Navigation("Children");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.Navigation("Axes");

                b.Navigation("Filters");

                b.Navigation("TileDatasources");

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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.Navigation("ManagedTileSignalGroupItemColorZones");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.Navigation("Tiles");
            });

        // Datasource.Children is the inverse of the cascading Parent link, and
        // DatasourcePdcConfigurations is the inverse of DatasourcePdcConfiguration.Datasource.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.Navigation("Children");

                b.Navigation("DatasourcePdcConfigurations");
            });
#pragma warning restore 612, 618
    }
}
