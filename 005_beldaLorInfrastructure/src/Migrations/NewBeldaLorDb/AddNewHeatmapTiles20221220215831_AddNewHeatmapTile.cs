/*
 * Adds four nullable INTEGER columns to the NewTiles table for the HeatmapTile entity, and removes
 * them again on rollback. Up and Down mirror each other: Up adds AbsoluteColorLimits,
 * ColorGradient, UseEventFilter and ViewMode, and Down drops the same four names from the same
 * table, so the two must always be edited together. BuildTargetModel describes the whole entity
 * model as it stands once Up has run, including every table-per-hierarchy discriminator, column
 * mapping and relationship. EF Core reads that model as this migration's view of the schema; it
 * does not run it against the database. The TEXT, INTEGER and REAL column types are SQLite storage
 * types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20221220215831_AddNewHeatmapTile")]
    public partial class AddNewHeatmapTile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NewTiles holds every tile subtype in one table, told apart by TileDiscriminator. No
            // defaultValue is passed and nullable is true, so every existing row gets NULL in each
            // new column, including rows already stored with discriminator 4 (HeatmapTile). The
            // columns have to accept NULL because, in the target model, no other tile subtype maps
            // a property to them. Their rows therefore never receive a value here. SQLite stores
            // the bool as 0 or 1 in an INTEGER column.
            migrationBuilder.AddColumn<bool>(
                name: "AbsoluteColorLimits",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // In the target model this maps to HeatmapTile.ColorGradient, which is declared as a
            // non-nullable bool. The column itself stays nullable so that rows of the other tile
            // types can leave it empty.
            migrationBuilder.AddColumn<bool>(
                name: "ColorGradient",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // This column is separate from LineTile's UseEvents column. The two tile types keep
            // independent flags in the shared table, so renaming or dropping this one does not
            // touch the line tile's flag.
            migrationBuilder.AddColumn<bool>(
                name: "UseEventFilter",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // The CLR type is int instead of bool because ViewMode is an int property on
            // HeatmapTile. SQLite uses the same INTEGER storage for both, so only the generic
            // argument differs from the three columns above.
            migrationBuilder.AddColumn<int>(
                name: "ViewMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping the same four columns from NewTiles, and any values
            // written to them since Up ran are lost. The names must match Up exactly; a name that
            // doesn't exist in the table makes the drop fail. ColorLimits is not dropped here
            // because Up never added it: GaugeTile already maps that column.
            migrationBuilder.DropColumn(
                name: "AbsoluteColorLimits",
                table: "NewTiles");

            // No index, key or foreign key in the target model refers to any of these four
            // columns. The drops therefore have no ordering dependency on each other or on other
            // parts of the schema.
            migrationBuilder.DropColumn(
                name: "ColorGradient",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "UseEventFilter",
                table: "NewTiles");

            // After this last drop the four heatmap columns are gone, but HeatmapTile rows keep
            // their shared ColorLimits column and every Tile base column.
            migrationBuilder.DropColumn(
                name: "ViewMode",
                table: "NewTiles");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.3");

            // An Axis row belongs to a tile through one of four nullable foreign keys:
            // ColorTileId, XTileId, YTileId or ZTileId. The relationships configured further down
            // cascade on all four, so deleting a tile deletes any axis that points at it in any of
            // these roles. Each foreign key column gets its own non-unique index below.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // String keys are stored as TEXT and have no ValueGeneratedOnAdd, so the
                    // application must assign Id before insert. TileSignalGroup and
                    // VirtualSignalArgument are different: their Guid keys are generated when the
                    // entity is added.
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

                    // IsRequired makes the column NOT NULL. Without it, a string property maps to
                    // a nullable column, as Unit does a few lines below.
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

                    // Most tables in this model carry the New prefix. TileSignalGroup further down
                    // maps to a table without it, so table names can't be derived from entity
                    // names.
                    b.ToTable("NewAxes");
                });

            // An AxisSignal links a required signal to an axis through MaxAxisId or MinAxisId, and
            // both of those keys are nullable. A row can reference one axis through each key, one
            // axis only, or none. This model does not require that at least one of them is set.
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

            // This is the root of a table-per-hierarchy mapping. Every datasource subtype is
            // stored in NewDatasources and told apart by the int DatasourceDiscriminator column.
            // ParentId lets a datasource nest under another datasource from the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("DatasourceDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("NewDatasources");

                    // The subtypes below are assigned these values: TableDatasource 0,
                    // DatFileSetDatasource 1, SegmentFileSetDatasource 2, HdTimeStoreDatasource 3
                    // and HdEventStoreDatasource 4. EF Core cannot materialise a row whose
                    // discriminator matches none of the configured values.
                    b.HasDiscriminator<int>("DatasourceDiscriminator");
                });

            // This join entity links a Datasource to a PdcConfiguration and has its own string Id
            // instead of a composite key. Both foreign keys are NOT NULL, but both indexes are
            // non-unique. Nothing in this model therefore stops the same pair from being linked
            // twice.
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

            // A filter can attach to a dashboard, a tile or a composite filter through three
            // nullable keys, and it can optionally reference a signal. Every filter subtype shares
            // NewFilters and is identified by FilterDiscriminator. Active and Editable are plain
            // bool columns common to all of them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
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

                    // The values set below are: XRangeFilter 0, BoolEqFilter 1,
                    // NumberBetweenFilter 2, StringContainsFilter 3, StringEqFilter 4,
                    // WorkShiftFilter 5, EventFilter 6, OrFilter 7, AndFilter 8 and
                    // DateTimeBetweenFilter 9. CompositeFilter gets no value of its own; only its
                    // subtypes OrFilter and AndFilter do.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // This is the base of the folder hierarchy stored in NewFolderItems. In this model the
            // only subtype given a discriminator value is Dashboard, with 1. ImagePath and
            // DerivedImagePath are both optional, and Name is NOT NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItem", b =>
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

            // PdoPath is NOT NULL while LstPath may be NULL, so a configuration can be saved
            // without the latter but not without the former.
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

            // Signals and signal groups both derive from this entity and share
            // NewSignalGroupItems. A row can belong to a datasource, a tile, both or neither
            // through two nullable keys. Hidden and System are bool columns common to every
            // subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewSignalGroupItems");

                    // The values set below are: SignalGroup 0, BoolConstantSignal 1,
                    // NumericConstantSignal 2, StringConstantSignal 3, VirtualSignal 4,
                    // ColumnSignal 5, DatFileSignal 6, SegmentFileSignal 7, HdEventSignal 8 and
                    // HdTimeSignal 9. Signal sits between the base and its subtypes and has no
                    // value of its own.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // This join entity links a SignalGroup to a Signal, and both keys are NOT NULL. Like
            // the other join tables, it has a standalone Id and non-unique indexes, so a duplicate
            // pair is not rejected by the schema.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewSignalGroupSignals");
                });

            // This is the base of the tile hierarchy, whose rows sit in NewTiles, the table Up
            // alters. X, Y, W and H are non-nullable int columns. A tile is placed on a dashboard
            // or inside a grid tile through DashboardId and GridTileId, and both of these keys are
            // nullable.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnName("ShowLegendOnDashboard")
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

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles");

                    // The values set below are: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3,
                    // HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8,
                    // TableTile 9 and ValueTile 10. Rows with value 4 are the ones that use the
                    // columns Up adds.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // This join entity links a tile to a datasource, and both keys are required. Deleting
            // either side cascades to the link rows, as configured further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileDatasources");
                });

            // A TileSignal ties one required signal to tiles and axes in several roles. It uses
            // five nullable tile keys (Category, Ident, Order, Reference and Selected) and four
            // nullable axis keys (Color, X, Y and Z). AggregationType, OrderDirection and Position
            // are nullable here, unlike the non-nullable AggregationType columns on the tile
            // subtypes.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // A Guid is stored as TEXT in SQLite, the same storage used by the string Id
                    // keys. ColorId has no relationship configured and is not a foreign key in
                    // this model.
                    b.Property<Guid?>("ColorId")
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

            // The Guid key is generated when the entity is added, so callers need not set it.
            // Every other entity except VirtualSignalArgument uses a string key that the
            // application supplies.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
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

                    // This table name has no New prefix, unlike its neighbours. Queries or scripts
                    // that assume the prefix will miss it.
                    b.ToTable("TileSignalGroup");
                });

            // Each row links a VirtualSignal to one argument signal, and both keys are required.
            // Position is a plain int; nothing in this model makes the pair (VirtualSignalId,
            // Position) unique.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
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

            // Tile subtypes add their columns to NewTiles. When two subtypes declare a property
            // with the same name, the column is prefixed with the type name. For example,
            // BarTile_AggregationType, GaugeTile_AggregationType and ValueTile_AggregationType are
            // three separate columns, while PieTile's AggregationType keeps the bare name.
            modelBuilder.Entity("beldaLor.Domain.Entities.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnName("BarTile_AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnName("BarTile_CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnName("BarTile_PercentageMode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnName("BarTile_ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnName("BarTile_SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    // The value 0 only has meaning inside NewTiles. The same integer identifies
                    // TableDatasource, SignalGroup and XRangeFilter in their own tables, because
                    // each discriminator column is read only within its own hierarchy.
                    b.HasDiscriminator().HasValue(0);
                });

            // BoolEqFilter's Value keeps the bare column name. StringContainsFilter and
            // StringEqFilter map theirs to prefixed columns, so these three filters never
            // overwrite one another's values.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // EditableFilterDiscriminator is an ordinary int column and is separate from
            // FilterDiscriminator, the column EF uses to choose the subtype. No HasValue is set
            // here, so OrFilter and AndFilter rows carry the discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Dashboards are stored in NewFolderItems. EventArray and TimestampArray are NOT NULL
            // TEXT columns, so every insert must supply a string for each. OriginalId is a
            // nullable Guid while Ids are strings, and it has no relationship configured here.
            // CreatedAt is an optional DateTime stored as TEXT.
            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // DateTimeBetweenFilter keeps bare High, Low, IncludeHigh and IncludeLow columns.
            // NumberBetweenFilter, WorkShiftFilter and XRangeFilter map their same-named
            // properties to prefixed columns, so each filter type's bounds live in their own
            // columns. Both bounds are nullable.
            modelBuilder.Entity("beldaLor.Domain.Entities.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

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

            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(1);
                });

            // The start and stop trigger signals are optional keys into NewSignalGroupItems, and
            // each has its own index. The rising-edge flags are non-nullable bools stored next to
            // them.
            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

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

            // AbsoluteRanges has a bare column name. AggregationType is prefixed because BarTile,
            // PieTile and ValueTile declare a property with the same name.
            modelBuilder.Entity("beldaLor.Domain.Entities.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnName("GaugeTile_AggregationType")
                        .HasColumnType("INTEGER");

                    // HasColumnName pins both GaugeTile and HeatmapTile to one shared ColorLimits
                    // column, and ValueGeneratedOnUpdateSometimes appears on both of these sharing
                    // properties. Because the column already exists for GaugeTile, Up adds nothing
                    // for HeatmapTile's ColorLimits, and Down must not drop it.
                    b.Property<string>("ColorLimits")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnName("ColorLimits")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(2);
                });

            // GridTile is also the target of every tile's GridTileId. Deleting a grid tile
            // cascades to the tiles placed inside it.
            modelBuilder.Entity("beldaLor.Domain.Entities.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(4);
                });

            // The values do not follow declaration order: HdTimeStoreDatasource is 3 and
            // HdEventStoreDatasource is 4. Reading the numbers off the order of these blocks would
            // swap them.
            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(3);
                });

            // In this model HeatmapTile maps these five properties beyond the Tile base: the four
            // Up adds, plus ColorLimits shared with GaugeTile. They are declared as non-nullable
            // bool and int, while their columns stay nullable for other tile rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorLimits")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnName("ColorLimits")
                        .HasColumnType("TEXT");

                    b.Property<bool>("UseEventFilter")
                        .HasColumnType("INTEGER");

                    // ViewMode is non-nullable in the model. A heatmap row stored before Up ran
                    // still holds NULL here until something writes a value.
                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(4);
                });

            // HistogramTile's PercentageMode keeps the bare column name, while BarTile's maps to
            // BarTile_PercentageMode. These are two distinct columns despite the shared property
            // name.
            modelBuilder.Entity("beldaLor.Domain.Entities.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsModeValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // ReferenceCursorId is a plain TEXT column with no relationship or index configured in
            // this model, so deleting whatever it names does not update it.
            modelBuilder.Entity("beldaLor.Domain.Entities.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ReferenceCursorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // The bounds are nullable doubles stored as REAL in prefixed columns. This keeps them
            // apart from DateTimeBetweenFilter's TEXT High and Low columns in the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<double?>("High")
                        .HasColumnName("NumberBetweenFilter_High")
                        .HasColumnType("REAL");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnName("NumberBetweenFilter_IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<double?>("Low")
                        .HasColumnName("NumberBetweenFilter_Low")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(2);
                });

            // PieTile keeps bare names for AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode, while BarTile prefixes the same properties. ValueColors is NOT NULL, so
            // every pie tile must supply a string.
            modelBuilder.Entity("beldaLor.Domain.Entities.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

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

            // ScatterTile adds no columns of its own; it is identified only by discriminator value
            // 8.
            modelBuilder.Entity("beldaLor.Domain.Entities.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(2);
                });

            // Signal has no discriminator value of its own. Its ParentId maps to Signal_ParentId
            // so that it does not collide with SignalGroup's bare ParentId column in the same
            // table. DecimalPlaces is nullable here, unlike ValueTile's DecimalPlaces, which lives
            // in a different table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnName("Signal_ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");
                });

            // SignalGroup's ParentId keeps the bare column name and points at another group.
            // SignalGroupType is a non-nullable int.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnName("StringContainsFilter_Value")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnName("StringEqFilter_Value")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TableDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(0);
                });

            // CheckboxPosition is stored as an optional string. RowLimit and the download flags
            // are non-nullable.
            modelBuilder.Entity("beldaLor.Domain.Entities.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<string>("CheckboxPosition")
                        .HasColumnType("TEXT");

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

            // The unprefixed DecimalPlaces and Alignment columns are declared only by ValueTile in
            // NewTiles, so they need no prefix. AggregationType does need one, because other tile
            // subtypes share the name.
            modelBuilder.Entity("beldaLor.Domain.Entities.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnName("ValueTile_AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // TimeSpan bounds are stored as TEXT in prefixed columns. Either bound may be NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<TimeSpan?>("High")
                        .HasColumnName("WorkShiftFilter_High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnName("WorkShiftFilter_IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnName("WorkShiftFilter_IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<TimeSpan?>("Low")
                        .HasColumnName("WorkShiftFilter_Low")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(5);
                });

            // The High and Low bounds are nullable longs stored as INTEGER. Global, Relative,
            // RelativeDate and XType are stored alongside them. XType keeps its bare name, which
            // doesn't clash with Tile.XType because that column is in NewTiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("High")
                        .HasColumnName("XRangeFilter_High")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("Low")
                        .HasColumnName("XRangeFilter_Low")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // AndFilter sits two levels below Filter through CompositeFilter, but its rows still
            // land in NewFilters and are identified there by FilterDiscriminator 8.
            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            // The Value column is prefixed here and for StringConstantSignal, but
            // NumericConstantSignal keeps a bare REAL Value column. The three constant types
            // therefore store into three separate columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnName("BoolConstantSignal_Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColumnSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<int>("Ordinal")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.NumericConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("StringConstantSignal_Value")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(3);
                });

            // FunctionName is NOT NULL, while Expression may be NULL. The signals a virtual signal
            // reads are stored as VirtualSignalArgument rows, not in columns here.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            // This second pass over the entities configures relationships once every entity and
            // property exists. All four tile links cascade, so deleting a Tile deletes each axis
            // attached to it in any role.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "ColorTile")
                        .WithMany("ColorAxes")
                        .HasForeignKey("ColorTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "XTile")
                        .WithMany("XAxes")
                        .HasForeignKey("XTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "YTile")
                        .WithMany("YAxes")
                        .HasForeignKey("YTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "ZTile")
                        .WithMany("ZAxes")
                        .HasForeignKey("ZTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            // Deleting either referenced axis, or the required signal, deletes the AxisSignal row.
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

                    // WithMany() without a name means Signal exposes no collection of AxisSignals.
                    // The relationship can only be navigated from this side.
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // This self-reference cascades. Deleting datasource A, whose child B has its own child
            // C, deletes B and then C, so a whole subtree goes with its root.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("PdcConfiguration");
                });

            // Every one of these four links cascades. Deleting a dashboard, a tile, a composite
            // filter or the referenced signal deletes the filters that point at it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            // Deleting a datasource or a tile deletes the signals and signal groups attached to
            // it. Through the Signal and SignalGroup links below, that deletion continues down to
            // their children.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("SignalGroupItems")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("SignalGroupItems")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignals")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("SignalGroupSignals")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            // Deleting a dashboard deletes its tiles, and deleting a grid tile deletes the tiles
            // inside it. Each deleted tile then cascades to its axes, filters and tile signals as
            // configured in the other blocks.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("GridTile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("TileDatasources")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("TileDatasources")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("Tile");
                });

            // The five tile roles and the signal link cascade. The four axis roles use SetNull, so
            // removing an axis keeps the tile signal and clears only its reference to that axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: when the axis is deleted, ColorAxisId becomes NULL and the
                    // TileSignal row survives. XAxis, YAxis and ZAxis below follow the same rule.
                    b.HasOne("beldaLor.Domain.Entities.Axis", "ColorAxis")
                        .WithMany("ColorTileSignals")
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "IdentTile")
                        .WithMany("IdentTileSignals")
                        .HasForeignKey("IdentTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "OrderTile")
                        .WithMany("OrderTileSignals")
                        .HasForeignKey("OrderTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "ReferenceTile")
                        .WithMany("ReferenceTileSignals")
                        .HasForeignKey("ReferenceTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "SelectedTile")
                        .WithMany("SelectedTileSignals")
                        .HasForeignKey("SelectedTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This link is required and cascades. Deleting a signal deletes every
                    // TileSignal that uses it, regardless of role.
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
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

            // Both sides are required and cascade, so the join row disappears when either the tile
            // or the signal group is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "SignalGroup")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            // Deleting the virtual signal deletes its arguments. Deleting a signal used as an
            // argument also deletes that argument row, leaving the virtual signal with fewer
            // arguments.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalArguments")
                        .HasForeignKey("VirtualSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("VirtualSignal");
                });

            // No OnDelete is given for these two triggers, so EF Core's default for an optional
            // relationship applies instead of the Cascade used elsewhere. Deleting a trigger
            // signal does not delete the filter.
            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            // This relationship uses the Signal_ParentId column mapped earlier. The cascade
            // removes a signal's child signals together with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // A group's child groups cascade with it. Signals in the group are reached through
            // SignalGroupSignal, which also cascades.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // This third pass registers the inverse collection navigations named in the WithMany
            // calls above. These blocks add no column, key or index.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");

                    b.Navigation("SignalGroupItems");

                    b.Navigation("TileDatasources");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Navigation("DatasourcePdcConfigurations");
                });

            // Tile exposes thirteen inverse collections here, one for each role in which axes,
            // tile signals, filters, signal group items and join rows refer to it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Navigation("CategoryTileSignals");

                    b.Navigation("ColorAxes");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    b.Navigation("SignalGroupItems");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroups");

                    b.Navigation("XAxes");

                    b.Navigation("YAxes");

                    b.Navigation("ZAxes");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Signal lists only Children and SignalGroupSignals. AxisSignal, TileSignal, Filter
            // and VirtualSignalArgument reference it through WithMany() without an inverse
            // collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignalGroups");
                });

            // VirtualSignal's argument collection is the inverse of
            // VirtualSignalArgument.VirtualSignal. The argument's other link, to Signal, has no
            // inverse collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
