/*
 * Adds a nullable TEXT column named Cursors to the NewFolderItems table, removes it on rollback,
 * and records the full entity model as it stands once that column exists. EF Core's migrator runs
 * Up to move the database past this migration and Down to move it back before it. BuildTargetModel
 * does not touch the database. It rebuilds the mapping in passes: base entity types with their
 * columns, keys, indexes and tables; derived types with their integer discriminator values;
 * foreign-key relationships with their delete behaviour; and the collection navigations on the
 * principal side. Nine hierarchies each share a single table, and a discriminator column decides
 * which CLR type a row becomes.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20250511173711_AddDashboardCursors")]
    /// <inheritdoc />
    public partial class AddDashboardCursors : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds the column as nullable TEXT with no default, so every FolderItem row already in
            // the table gets NULL in Cursors, whether it is a Dashboard or not. The column has to
            // accept NULL because NewFolderItems holds every FolderItem type in one table, and
            // rows of types other than Dashboard have no Cursors value at all. This holds even
            // though the target model below marks the Dashboard property as required.
            migrationBuilder.AddColumn<string>(
                name: "Cursors",
                table: "NewFolderItems",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by removing the column, so any cursor data stored in it is lost on
            // rollback. Running Up again recreates the column with NULL for all rows. Down removes
            // only this column and leaves the rest of NewFolderItems as Up found it.
            migrationBuilder.DropColumn(
                name: "Cursors",
                table: "NewFolderItems");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11");

            // Axis is the root of a table-per-hierarchy mapping. X, Y, Z and color axes all live
            // in NewAxes, and the integer AxisDiscriminator column picks the CLR type when a row
            // is read: 0 is XAxis, 1 is YAxis, 2 is ZAxis and 3 is ColorAxis, as set in the
            // derived-type pass. Every axis belongs to a tile through the required TileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                // Primary keys in this model are strings stored as TEXT. The model marks no value
                // generation on them, so the application must supply each key before the row is
                // inserted.
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // Booleans are stored as INTEGER columns holding 0 or 1. The int and long
                // properties in this model also use INTEGER, and double properties use REAL.
                b.Property<bool>("AutoScale")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoScale");

                // AxisDiscriminator is an ordinary mapped int and also the column named in
                // HasDiscriminator below. Its values come from the HasValue calls on the derived
                // axis types.
                b.Property<int>("AxisDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AxisDiscriminator");

                // ValueGeneratedOnAdd with HasDefaultValue(0) gives the column a database default
                // of 0. When a new Axis still holds the CLR default 0, EF leaves AxisPosition out
                // of the INSERT and the database fills in 0. An axis created without setting
                // AxisPosition is therefore stored with 0 either way, and only non-zero values are
                // sent explicitly.
                b.Property<int>("AxisPosition")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasColumnName("AxisPosition")
                    .HasDefaultValue(0);

                b.Property<int>("DataType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("DataType");

                // IsRequired makes Name NOT NULL. Base-type properties keep their declared
                // nullability in the shared table because every row of the hierarchy has them,
                // unlike the derived-type properties later on.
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

                // TileId is the required foreign key to the owning tile. Its cascade rule is
                // declared in the relationship pass further down, so deleting a Tile removes its
                // axes.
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

                // Id is the only key; no alternate or composite keys are declared, so two axes may
                // share every other value.
                b.HasKey("Id");

                // Like nearly every foreign-key column in this model, TileId gets a non-unique
                // index, so a tile's axes, and the rows a cascade from Tile must remove, can be
                // found through the index.
                b.HasIndex("TileId");

                // The second argument is the schema; passing null leaves the table in the
                // provider's default schema.
                b.ToTable("NewAxes", (string)null);

                // When a row is read, EF matches AxisDiscriminator against the values registered
                // on XAxis, YAxis, ZAxis and ColorAxis to choose the type to build. A row whose
                // value matches none of them cannot be mapped to an entity.
                b.HasDiscriminator<int>("AxisDiscriminator");

                // UseTphMappingStrategy stores the whole hierarchy in one table. Columns that
                // exist only on derived types therefore have to accept NULL for rows of sibling
                // types.
                b.UseTphMappingStrategy();
            });

            // Links an axis to a signal group item, and the discriminator tells Min entries (0)
            // from Max entries (1). Both foreign keys are required and both cascade in the
            // relationship pass, so removing either the axis or the signal group item removes the
            // link row.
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

            // A color zone carries a colour, a Value and a Position. Its owner column depends on
            // the subtype: AxisId for AxisColorZone and ManagedTileSignalGroupItemId for
            // ManagedTileSignalGroupItemColorZone. The base type therefore has no foreign key or
            // index apart from its key.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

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

                b.Property<int>("ColorZoneDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ColorZoneDiscriminator");

                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Editable");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                // Value is a double stored as REAL, so zone thresholds are floating-point numbers,
                // not exact decimals.
                b.Property<double>("Value")
                    .HasColumnType("REAL")
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.ToTable("NewColorZones", (string)null);

                b.HasDiscriminator<int>("ColorZoneDiscriminator");

                b.UseTphMappingStrategy();
            });

            // Join entity between a Datasource and a PdcConfiguration with its own string Id key
            // rather than a composite key. Neither index below is declared unique, so the model
            // itself allows the same pair to be stored more than once.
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

            // All four owner columns (CompositeFilterId, DashboardId, SignalGroupItemId and
            // TileId) are nullable. A filter can hang off a dashboard, a tile, a parent composite
            // filter, any mix of them, or none, and the relationship pass gives each of these
            // links a cascade delete.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

                // CompositeFilterId points back into NewFilters itself, which is how AndFilter,
                // OrFilter and WorkShiftFilter hold their child filters.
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

                // FilterDiscriminator values in use: 0 XRangeFilter, 1 BoolEqFilter, 2
                // NumberBetweenFilter, 3 StringContainsFilter, 4 StringEqFilter, 5
                // WorkShiftFilter, 6 EventFilter, 7 OrFilter, 8 AndFilter, 9 DateTimeBetweenFilter
                // and 10 TimeSpanBetweenFilter. A new filter subtype needs a value outside this
                // set.
                b.HasDiscriminator<int>("FilterDiscriminator");

                b.UseTphMappingStrategy();
            });

            // FolderItem owns NewFolderItems, the table that Up alters. Cursors is declared on
            // Dashboard below rather than here, which makes the new column a derived-type column
            // in a shared table.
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

                // Every FolderItem subtype is written to this one table; the only subtype
                // registered in this model is Dashboard.
                b.ToTable("NewFolderItems", (string)null);

                b.HasDiscriminator<int>("FolderItemDiscriminator");

                b.UseTphMappingStrategy();
            });

            // Standalone entity with no discriminator. DatasourcePdcConfiguration rows that
            // reference it are deleted with it (cascade), while a PdcDownloadSetting that points
            // at it only has its PdcConfigurationId set to NULL.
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

                // PdoPath is NOT NULL, while LstPath and Comment may be NULL.
                b.Property<string>("PdoPath")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("PdoPath");

                b.HasKey("Id");

                b.ToTable("NewPdcConfigurations", (string)null);
            });

            // Settings of every kind share NewSettings. The discriminator decides whether a row is
            // a DashboardSetting, a DatDownloadSetting or a PdcDownloadSetting.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<int>("SettingDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SettingDiscriminator");

                // UserId is an int, unlike the string ids used elsewhere, and no relationship is
                // configured for it. The model therefore does not check that it refers to any row.
                b.Property<int>("UserId")
                    .HasColumnType("INTEGER")
                    .HasColumnName("UserId");

                b.HasKey("Id");

                b.ToTable("NewSettings", (string)null);

                // SettingDiscriminator values in use: 0 DashboardSetting, 1 DatDownloadSetting and
                // 2 PdcDownloadSetting. DownloadSetting registers none of its own.
                b.HasDiscriminator<int>("SettingDiscriminator");

                b.UseTphMappingStrategy();
            });

            // Root of the largest hierarchy. Signals, groups, datasources and constants are all
            // rows of NewSignalGroupItems, told apart by SignalGroupItemDiscriminator.
            // DatasourceId links an item to the Datasource it belongs to, and that Datasource is
            // itself a row of the same table.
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

                // SyncKey is NOT NULL for every item row, while Key and Alias may be NULL.
                b.Property<string>("SyncKey")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("SyncKey");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("NewSignalGroupItems", (string)null);

                // The values registered below run from 0 to 38, and 5, 9, 16 and 19 are not used
                // by any type here. Signal, SignalGroup, SignalGroupSignal and Datasource register
                // no value of their own, so each row carries the value of a subtype, for example 8
                // for DatFileSet.
                b.HasDiscriminator<int>("SignalGroupItemDiscriminator");

                b.UseTphMappingStrategy();
            });

            // Puts one SignalGroupItem into one SignalGroup, with an int Position per membership.
            // Both sides are required and cascade. Nothing in the model makes Position or the pair
            // unique within a group.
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

            // Join row tying a tile to a datasource. Both foreign keys are required and cascade,
            // so removing either end removes the row. This link is separate from the single
            // nullable Tile.DatasourceId column.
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

            // Places a SignalGroup on a tile at an int Position. Both sides are required and
            // cascade. As with the other Position columns, no uniqueness is declared.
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

            // Ties a signal group item to a tile. Its hierarchy values are 0
            // VirtualTileSignalGroupItem, 1 SelectedTileSignalGroupItem, 2
            // CategoryTileSignalGroupItem, 3 OrderTileSignalGroupItem and 4
            // ReferenceTileSignalGroupItem. ManagedTileSignalGroupItem registers none.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // AxisId has no explicit column name and no navigation on this side. It is the
                // foreign key behind the Axis.TileSignalGroupItems collection, and by EF
                // convention it maps to a column named after the property, AxisId.
                b.Property<string>("AxisId")
                    .HasColumnType("TEXT");

                // Deprecated is a base-type flag, so every tile signal group item row carries it
                // whatever its subtype.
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

            // Tiles of every chart kind live in NewTiles. DashboardId and GridTileId are both
            // nullable, so a tile may point at a dashboard, at a GridTile (another row of this
            // same table), at both, or at neither. The model requires neither link.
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

                b.Property<string>("GridTileId")
                    .HasColumnType("TEXT")
                    .HasColumnName("GridTileId");

                // H, W, X and Y are plain ints with no range declared; the model neither bounds
                // them nor stops tiles from overlapping.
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

                // TileDiscriminator values in use: 0 BarTile, 1 BulletTile, 2 GaugeTile, 3
                // GridTile, 4 HeatmapTile, 5 HistogramTile, 6 PieTile, 7 LineTile, 8 ScatterTile,
                // 9 TableTile, 10 ValueTile and 11 RadarTile.
                b.HasDiscriminator<int>("TileDiscriminator");

                b.UseTphMappingStrategy();
            });

            // Standalone table referenced only by WorkShiftFilter. Deleting a shift sets those
            // filters' WorkShiftId to NULL instead of deleting the filters.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // Duration and StartTime are 64-bit longs stored as INTEGER; NumberShifts is a
                // 32-bit int.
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

            // Derived-type pass. Each HasBaseType call attaches a subtype to a hierarchy declared
            // above, and HasDiscriminator().HasValue sets the integer written to that base's
            // discriminator column for rows of the subtype. ColorAxis rows are written with 3.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                b.HasDiscriminator().HasValue(3);
            });

            // XAxis rows are the targets of the required XAxisId links on
            // CategoryTileSignalGroupItem and ManagedTileSignalGroupItem.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.XAxis", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                b.HasDiscriminator().HasValue(0);
            });

            // YAxis and ZAxis add no columns; they differ from other axes only by discriminator
            // value, 1 and 2.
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

            // Max (1) and Min (0) entries add no columns of their own and share every column of
            // NewAxisSignalGroupItems.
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

            // AxisId is required for AxisColorZone. ManagedTileSignalGroupItemColorZone rows share
            // NewColorZones and have no axis, so the column itself must accept NULL; the required
            // rule holds for AxisColorZone objects at the model level only.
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

            // Zones owned by a managed tile signal group item, with discriminator 1. Its owner
            // column is indexed and cascades from the item in the relationship pass.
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

            // BoolValue column in NewFilters belongs to BoolEqFilter alone; the BoolValue on
            // BoolConstant lives in a different table and shares nothing with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(1);
            });

            // CompositeFilter registers no discriminator value; its subtypes AndFilter (8),
            // OrFilter (7) and WorkShiftFilter (5) carry values. EditableFilterDiscriminator is an
            // ordinary int column. The hierarchy's discriminator stays FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<int>("EditableFilterDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("EditableFilterDiscriminator");
            });

            // Rows with FilterDiscriminator 9 are read as this type and fill IncludeHigh,
            // IncludeLow, LongHigh and LongLow from the shared columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // In this model ValueGeneratedOnUpdateSometimes appears exactly on properties
                // whose column name is also used by another subtype in the same table. Here
                // IncludeHigh and IncludeLow are shared with NumberBetweenFilter and
                // TimeSpanBetweenFilter, so all three types read and write the same two columns of
                // NewFilters.
                b.Property<bool>("IncludeHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("IncludeHigh");

                b.Property<bool>("IncludeLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("IncludeLow");

                // LongHigh and LongLow are long? here but plain long on XRangeFilter, and both map
                // to the same columns. The columns accept NULL, which this type uses to leave a
                // bound open, while XRangeFilter always writes a number.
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

            // EventFilter reacts to start and stop triggers, each an optional link to a signal
            // group item plus a rising-edge flag. Both trigger columns are indexed, and their
            // delete behaviour is set in the relationship pass.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // DoubleHigh and DoubleLow are nullable REAL columns used by NumberBetweenFilter
                // alone; it shares only IncludeHigh and IncludeLow with the other range filters.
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

                // StringValue is shared between StringContainsFilter and StringEqFilter, so both
                // types use one column and only the discriminator, 3 or 4, says how a row's text
                // is meant.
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

            // TimeSpanHigh and TimeSpanLow are columns of their own and are not shared, so they
            // carry no ValueGeneratedOnUpdateSometimes marker, unlike the shared IncludeHigh and
            // IncludeLow.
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

            // XRangeFilter takes discriminator 0. Its Global, Relative, RelativeDate and XType
            // columns are its own, while LongHigh and LongLow are shared with
            // DateTimeBetweenFilter.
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

            // Dashboard is the only FolderItem subtype registered here, with value 1. A
            // NewFolderItems row whose FolderItemDiscriminator is 1 is read as a Dashboard
            // together with the columns below.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                b.Property<int>("Access")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Access");

                b.Property<long?>("CreatedAt")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CreatedAt");

                // Cursors is the property whose column Up adds. The model marks it required, yet
                // the column accepts NULL for the reasons given in Up, so Dashboard rows written
                // before the migration hold NULL here until a value is saved.
                b.Property<string>("Cursors")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("Cursors");

                b.Property<bool>("IsSharedClone")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IsSharedClone");

                // OriginalId is plain TEXT with no relationship configured, so the model does not
                // check that it names an existing row.
                b.Property<string>("OriginalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("OriginalId");

                b.HasDiscriminator().HasValue(1);
            });

            // DashboardSetting has a required DashboardId that cascades, so deleting a dashboard
            // deletes its settings rows too.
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

            // DownloadSetting registers no discriminator value. Its AnalyzerViewMode column is
            // inherited by DatDownloadSetting and PdcDownloadSetting, which store it in the same
            // column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<int>("AnalyzerViewMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AnalyzerViewMode");
            });

            // Signal adds colour, comment, unit and data-type columns to SignalGroupItem and
            // registers no discriminator value itself. Its subtypes below, such as BoolConstant or
            // DatFileSignal, supply one.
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

                // DecimalPlaces is int? here, double? on ManagedTileSignalGroupItem and int on
                // ValueTile. These live in three different tables, so the differing types never
                // meet in one column.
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

            // SignalGroup adds no columns. Its role comes from the SignalGroupSignalGroupItems
            // collection declared in the last pass and from the SignalGroupSignal links that point
            // at it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
            });

            // SignalGroupSignal ties one Signal into one SignalGroup through two required foreign
            // keys, both to rows of this same table, and both cascade. It registers no
            // discriminator value; its subtypes do.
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

            // CategoryTileSignalGroupItem takes discriminator 2 and needs an XAxis. XAxisId and
            // XAxisPosition are shared with ManagedTileSignalGroupItem, which is why both carry
            // the shared-column marker.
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

            // ManagedTileSignalGroupItem registers no value; rows are written as
            // SelectedTileSignalGroupItem (1) or ReferenceTileSignalGroupItem (4). It needs a
            // color axis and an X, Y and Z axis, and it can take its colour from
            // ColorSignalGroupItemId.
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

                b.Property<string>("ColorCode")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorCode");

                // ColorId is a nullable Guid stored as TEXT, while ColorZone and Signal keep their
                // ColorId as plain strings in their own tables.
                b.Property<Guid?>("ColorId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                b.Property<string>("ColorSignalGroupItemId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorSignalGroupItemId");

                b.Property<bool>("ConditionalColoring")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ConditionalColoring");

                // DashStyle has a database default of 10. EF treats null, the CLR default of int?,
                // as not set and leaves the column out of the INSERT, so a new item saved with
                // DashStyle null is stored as 10. Saving 3 writes 3. Through EF a new row cannot
                // be inserted with NULL here.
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

                b.Property<int>("IdentStyle")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IdentStyle");

                // Shared with CategoryTileSignalGroupItem, as the marker shows; both types put
                // their X axis link in this one column.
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

                b.HasIndex("ColorSignalGroupItemId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");
            });

            // OrderTileSignalGroupItem takes discriminator 3 and adds only OrderDirection.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<int>("OrderDirection")
                    .HasColumnType("INTEGER")
                    .HasColumnName("OrderDirection");

                b.HasDiscriminator().HasValue(3);
            });

            // VirtualTileSignalGroupItem takes discriminator 0 and adds no columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(0);
            });

            // BarTile is written with discriminator 0. Most of its aggregation and category
            // settings share columns with PieTile, GaugeTile, ValueTile or HistogramTile, while
            // StackedMode, TimeGrouping, ViewAggregationType and ViewTimeGrouping are its own.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                // AggregationType is one column shared by BarTile, GaugeTile, PieTile and
                // ValueTile, so each of those rows writes its aggregation setting there.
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

            // GaugeTile is written with discriminator 2. It shares AggregationType with the other
            // aggregating tiles and keeps AbsoluteRanges and ShowPointer to itself.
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

            // GridTile is written with discriminator 3 and is the target of other tiles'
            // GridTileId. Deleting a grid tile cascades to the tiles inside it, as set in the
            // relationship pass.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("TableMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TableMode");

                b.HasDiscriminator().HasValue(3);
            });

            // HeatmapTile is written with discriminator 4. UseEvents is shared with LineTile, and
            // the row and column counts are its own.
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

                // The database default for CrossProfile is false. A new heatmap saved with false
                // has the column left out of the INSERT and the default applies; saving true
                // writes 1.
                b.Property<bool>("CrossProfile")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasColumnName("CrossProfile")
                    .HasDefaultValue(false);

                b.Property<int>("RowNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("RowNumber");

                b.Property<bool>("UseEvents")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("UseEvents");

                b.HasDiscriminator().HasValue(4);
            });

            // HistogramTile is written with discriminator 5 and shares PercentageMode with
            // BarTile.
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

            // LineTile is written with discriminator 7 and shares UseEvents with HeatmapTile.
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

            // PieTile is written with discriminator 6 and shares AggregationType, CategoryLimit,
            // ShowOthersCategory and SortMode with BarTile.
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

            // AggregationTypes is required TEXT shared with ValueTile; RadarTile is written with
            // discriminator 11.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<string>("AggregationTypes")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("AggregationTypes");

                b.HasDiscriminator().HasValue(11);
            });

            // ScatterTile is written with discriminator 8 and adds only ShowLines.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("ShowLines")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ShowLines");

                b.HasDiscriminator().HasValue(8);
            });

            // TableTile is written with discriminator 9. Its print, download and row-limit columns
            // are not shared with any other tile type.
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

            // ValueTile is written with discriminator 10. It is the only tile type holding both
            // the single AggregationType and the text AggregationTypes, and it shares each with a
            // different sibling.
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

            // AndFilter, OrFilter and WorkShiftFilter derive from CompositeFilter, so they inherit
            // its EditableFilterDiscriminator column and its Filters collection of child filters.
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

            // WorkShiftFilter takes discriminator 5 and adds an optional, indexed link to a
            // WorkShift, which is set to NULL when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                b.Property<string>("WorkShiftId")
                    .HasColumnType("TEXT")
                    .HasColumnName("WorkShiftId");

                b.HasIndex("WorkShiftId");

                b.HasDiscriminator().HasValue(5);
            });

            // DatDownloadSetting takes discriminator 1 and only inherits AnalyzerViewMode from
            // DownloadSetting.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                b.HasDiscriminator().HasValue(1);
            });

            // PdcDownloadSetting takes discriminator 2 and adds an optional, indexed
            // PdcConfigurationId, which is set to NULL when the configuration is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                b.Property<string>("PdcConfigurationId")
                    .HasColumnType("TEXT")
                    .HasColumnName("PdcConfigurationId");

                b.HasIndex("PdcConfigurationId");

                b.HasDiscriminator().HasValue(2);
            });

            // Constants derive from Signal: BoolConstant (0), DoubleConstant (1) and
            // StringConstant (2) each add one value column of their own.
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

            // ChannelNumber is a long here and an int on HdTimeSignal, yet both map to the same
            // column. Each row is read only as the type its discriminator names.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                // ModuleNumber is shared by DatFileSignal, DatFileModule and HdTimeModule; all
                // three write it to one column.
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

            // HdTimeSignal is written with discriminator 22. It shares ChannelNumber with
            // DatFileSignal and GroupNumber with HdTimeGroup, and keeps HdTimeSignalType to
            // itself.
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

            // SegmentFileSignal uses its own ChannelNr and ChannelId columns rather than the
            // shared ChannelNumber. Its AggregationType is separate from the tile columns of the
            // same name because they live in another table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<int?>("AggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AggregationType");

                b.Property<string>("ChannelId")
                    .IsRequired()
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

            // Group subtypes of SignalGroup. Most of them add no columns, and a row's
            // discriminator value alone tells them apart, for example 27 for
            // DatFileExpressionGroup and 28 for DatFileExpressionModule.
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

            // MeasuringLocationNumber belongs to DatFileMeasuringLocation alone (discriminator
            // 10), so it carries no shared-column marker.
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

            // Datasource registers no value; its subtypes below supply one. It has four links that
            // point back into NewSignalGroupItems: a parent datasource, a child reference
            // datasource, a reference datasource and a reference signal. Each is indexed and
            // configured in the relationship pass.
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

            // HdTimeGroup (21) shares GroupNumber with HdTimeSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("GroupNumber")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("GroupNumber");

                b.HasDiscriminator().HasValue(21);
            });

            // HdTimeModule (38) shares ModuleNumber with DatFileSignal and DatFileModule.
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

            // Subtypes of SignalGroupSignal. Apart from VirtualSignal they add no columns and only
            // fix the discriminator value, for example 13 for DatFileSignalGroup.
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

            // VirtualSignal (4) stores an optional Expression string and an Advanced flag; nothing
            // in the model checks the expression text.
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

            // ReferenceTileSignalGroupItem (4) and SelectedTileSignalGroupItem (1) add no columns
            // and take every column from ManagedTileSignalGroupItem.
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

            // Datasource subtypes: DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29,
            // HdTimeStore 20, SegmentFileSet 15 and Table 6.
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

            // Relationship pass. Each block names a dependent type, its principal, the foreign key
            // and the delete behaviour. Here every axis depends on a required tile and is deleted
            // with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("Axes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Tile");
            });

            // AxisSignalGroupItem depends on both an axis and a signal group item, each required
            // and cascading. Only the axis side has a collection back to it; the signal group item
            // has none.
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

            // Deleting either the Datasource or the PdcConfiguration removes the join row. Only
            // the Datasource side has a collection back to it.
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

            // All four filter owners are optional and cascade. Deleting a Dashboard deletes its
            // filters, deleting a tile deletes the tile's filters, and deleting an AndFilter
            // deletes its child filters, which in turn delete their own children.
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

            // SignalGroupItem.DatasourceId is optional and cascades. A datasource is itself a row
            // of this table, so deleting it removes every item whose DatasourceId names it;
            // Datasource has no collection back to those items.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Datasource");
            });

            // Membership rows disappear when either the group or the item is deleted. SignalGroup
            // exposes them as SignalGroupSignalGroupItems.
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

            // TileDatasource rows are removed with either end; Tile exposes them as
            // TileDatasources.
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

            // TileSignalGroup rows are removed with either end; Tile exposes them as
            // TileSignalGroups.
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

            // No OnDelete is given for the optional AxisId link, so EF's default for optional
            // relationships, ClientSetNull, applies. EF clears AxisId on tracked items when their
            // axis is deleted, and the database is not told to do anything itself.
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

            // A tile cascades from its Dashboard and from its GridTile, but its DatasourceId is
            // only set to NULL when the datasource is deleted. Deleting a dashboard therefore
            // removes its tiles, and through them their axes, filters and link rows, while
            // deleting a datasource leaves the tiles in place with no datasource.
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

            // Zones owned by an axis are deleted with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                    .WithMany("AxisColorZones")
                    .HasForeignKey("AxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Axis");
            });

            // Zones owned by a managed item are deleted with it; the item exposes them as
            // ManagedTileSignalGroupItemColorZones.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", "ManagedTileSignalGroupItem")
                    .WithMany("ManagedTileSignalGroupItemColorZones")
                    .HasForeignKey("ManagedTileSignalGroupItemId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ManagedTileSignalGroupItem");
            });

            // Both trigger links are optional with no OnDelete, so ClientSetNull applies: EF
            // clears the trigger id on tracked filters when the referenced item is deleted.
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

            // Dashboard has no collection back to its settings. The cascade still removes
            // DashboardSetting rows when their dashboard is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Dashboard");
            });

            // A SignalGroupSignal is deleted when either its group or its signal is deleted. Both
            // principals are rows of NewSignalGroupItems, so one delete there can remove other
            // rows in the same table.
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

            // The required XAxis link cascades, so deleting an X axis removes the category items
            // bound to it.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                    .WithMany()
                    .HasForeignKey("XAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("XAxis");
            });

            // The four required axis links (color, X, Y and Z) each cascade, so deleting any one
            // of them removes the managed item. ColorSignalGroupItem is optional with no OnDelete,
            // so ClientSetNull applies.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                    .WithMany()
                    .HasForeignKey("ColorAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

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

                b.Navigation("ColorAxis");

                b.Navigation("ColorSignalGroupItem");

                b.Navigation("XAxis");

                b.Navigation("YAxis");

                b.Navigation("ZAxis");
            });

            // SetNull keeps the filter when its work shift is deleted and clears WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("WorkShift");
            });

            // SetNull keeps the download setting when its PDC configuration is deleted and clears
            // PdcConfigurationId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("PdcConfiguration");
            });

            // Self-links on Datasource. Deleting a parent deletes its children (cascade), while
            // the two reference datasource links and the reference signal link are only set to
            // NULL. ReferenceSignalGroupItem must point at a Signal, not at any signal group item.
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

            // Last pass: it records the collection navigations on principal types so that each
            // relationship above is tied to a named collection, here the zones, axis links and
            // tile items of an Axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Navigation("AxisColorZones");

                b.Navigation("AxisSignalGroupItems");

                b.Navigation("TileSignalGroupItems");
            });

            // Tile's collections, each matched to a relationship declared above with WithMany.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.Navigation("Axes");

                b.Navigation("Filters");

                b.Navigation("TileDatasources");

                b.Navigation("TileSignalGroupItems");

                b.Navigation("TileSignalGroups");
            });

            // Filters here is the same relationship as Filter.CompositeFilter, seen from the
            // parent side.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.Navigation("Filters");
            });

            // Dashboard's Filters and Tiles collections, which the cascades from the dashboard
            // follow.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.Navigation("Filters");

                b.Navigation("Tiles");
            });

            // SignalGroupSignalGroupItems is the membership collection used by the
            // SignalGroupSignalGroupItem relationship.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.Navigation("SignalGroupSignalGroupItems");
            });

            // ManagedTileSignalGroupItemColorZones is the collection side of the managed color
            // zone relationship.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.Navigation("ManagedTileSignalGroupItemColorZones");
            });

            // GridTile's Tiles collection is the parent side of Tile.GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.Navigation("Tiles");
            });

            // Children is the parent side of Datasource.ParentId, and DatasourcePdcConfigurations
            // is the collection side of the join entity.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.Navigation("Children");

                b.Navigation("DatasourcePdcConfigurations");
            });
#pragma warning restore 612, 618
        }
    }
}
