/*
 * Changes the NewTiles table so that tiles can sit inside a grid tile and value tiles can store
 * their display settings, and records the entity model that results. Up makes DashboardId nullable
 * and adds five nullable columns. It then indexes GridTileId and ties it to NewTiles.Id with a
 * self-referencing cascade foreign key. Down undoes these steps in reverse, so the key and index
 * go before the column they cover. BuildTargetModel describes each entity's columns, table,
 * discriminator value and relationships as they stand once Up has run.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// The attributes bind this migration to BeldaLorDbContext and give it its identifier. The
    /// timestamp prefix sets the order in which migrations are applied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20221214163051_AddNewGridTile")]
    public class AddNewGridTile : Migration
    {
        /// <summary>
        /// Runs its operations in the order written. Every new column is nullable because all tile
        /// kinds share the NewTiles table, told apart by TileDiscriminator. A bar or pie tile row
        /// has no TableMode or Alignment value to store, so even properties that are non-nullable
        /// on GridTile and ValueTile get nullable columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping NOT NULL lets a tile row exist without a dashboard. A tile inside a grid
            // tile can carry GridTileId instead, though nothing in this mapping requires either
            // key to be set. The store types (TEXT, INTEGER, REAL) are SQLite's, and SQLite cannot
            // change a column's nullability in place, so EF Core carries this step out by
            // rebuilding the table.
            migrationBuilder.AlterColumn<string>(
                name: "DashboardId",
                table: "NewTiles",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Column for ValueTile.Alignment; rows of every other tile kind leave it null.
            migrationBuilder.AddColumn<int>(
                name: "Alignment",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // Column for ValueTile.DecimalPlaces. It does not clash with Signal.DecimalPlaces,
            // which maps to a different table, NewSignalGroupItems.
            migrationBuilder.AddColumn<int>(
                name: "DecimalPlaces",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // Key of the grid tile that contains this tile. It points back into the same table and
            // is null when the tile is not inside a grid tile.
            migrationBuilder.AddColumn<string>(
                name: "GridTileId",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            // GridTile.TableMode is a bool, but its column is INTEGER holding 0 or 1, the store
            // type this model uses for every bool.
            migrationBuilder.AddColumn<bool>(
                name: "TableMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // The ValueTile_ prefix keeps this column apart from BarTile_AggregationType,
            // GaugeTile_AggregationType and PieTile's plain AggregationType, which all live in the
            // same table. Without it, sibling tile kinds would read and write one shared column.
            migrationBuilder.AddColumn<int>(
                name: "ValueTile_AggregationType",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // The index serves lookups by GridTileId, such as loading a grid tile's Tiles
            // collection or finding the rows a cascade delete has to remove.
            migrationBuilder.CreateIndex(
                name: "IX_NewTiles_GridTileId",
                table: "NewTiles",
                column: "GridTileId");

            // Principal and dependent are both NewTiles. With Cascade, deleting a grid tile
            // deletes the tiles inside it. Those deletions cascade further to rows that reference
            // the nested tiles, such as their axes and tile signals.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTiles_NewTiles_GridTileId",
                table: "NewTiles",
                column: "GridTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverses Up in the opposite order. The foreign key and index depend on GridTileId, so
        /// they are dropped first; only then can the columns go.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewTiles_NewTiles_GridTileId",
                table: "NewTiles");

            migrationBuilder.DropIndex(
                name: "IX_NewTiles_GridTileId",
                table: "NewTiles");

            // Dropping these columns discards whatever they hold. Applying Up again brings the
            // columns back empty, not the grid nesting or the value tile settings.
            migrationBuilder.DropColumn(
                name: "Alignment",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "DecimalPlaces",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "GridTileId",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "TableMode",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ValueTile_AggregationType",
                table: "NewTiles");

            // Puts NOT NULL back on DashboardId; oldNullable: true describes the state Up left
            // behind. defaultValue gives the restored constraint a value to use where none is
            // supplied.
            migrationBuilder.AlterColumn<string>(
                name: "DashboardId",
                table: "NewTiles",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);
        }

        /// <summary>
        /// Builds the complete model as it holds after Up, which EF Core exposes as this
        /// migration's TargetModel. It runs in passes: base entities with their columns, keys,
        /// indexes, tables and discriminator columns; then derived types with HasBaseType, their
        /// own columns and discriminator values; then relationships; and last the collection
        /// navigations on the principal side.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records, as a model annotation, the EF Core version the model was built with.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // An axis hangs off a tile through four optional keys: ColorTileId, XTileId, YTileId
            // and ZTileId. Each key has its own index here and a cascading relationship to Tile in
            // the relationship pass below.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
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

            // Links a signal to an axis as its upper or lower bound. SignalId is required, while
            // MaxAxisId and MinAxisId are optional. Deleting either axis or the signal deletes the
            // link.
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

            // All datasource kinds share NewDatasources, and the int in DatasourceDiscriminator
            // picks the subtype: 0 Table, 1 DatFileSet, 2 SegmentFileSet, 3 HdTimeStore, 4
            // HdEventStore. ParentId links rows into a tree within the same table.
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

                    b.HasDiscriminator<int>("DatasourceDiscriminator");
                });

            // Join row between a datasource and a PDC configuration. It has its own string Id, and
            // both foreign keys are required.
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

            // Every filter kind is stored in NewFilters and chosen by FilterDiscriminator: 0
            // XRange, 1 BoolEq, 2 NumberBetween, 3 StringContains, 4 StringEq, 5 WorkShift, 6
            // Event, 7 Or, 8 And, 9 DateTimeBetween. A filter can point to a composite filter, a
            // dashboard, a signal and a tile, each key optional.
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

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Folder items share NewFolderItems. Dashboard is stored there with
            // FolderItemDiscriminator 1.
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

            // IsRequired on a string property makes its column NOT NULL. Here Name and PdoPath
            // must be set, while LstPath and Comment may be null.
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

            // Signals and signal groups share NewSignalGroupItems. SignalGroupItemDiscriminator 0
            // marks a SignalGroup. The values 1 to 9 mark the concrete signal kinds: BoolConstant
            // 1, NumericConstant 2, StringConstant 3, Virtual 4, Column 5, DatFile 6, SegmentFile
            // 7, HdEvent 8, HdTime 9. An item may point to a datasource, a tile, both or neither.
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

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Join row between a signal group and a signal. Both keys are required, and deleting
            // either side deletes the row.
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

            // Base of every tile kind, all stored in NewTiles and told apart by TileDiscriminator:
            // 0 Bar, 1 Bullet, 2 Gauge, 3 Grid, 5 Histogram, 6 Pie, 7 Line, 8 Scatter, 9 Table, 10
            // Value. X, Y, W and H are plain ints with no range enforced by this mapping.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    // Optional link to the containing GridTile, added by Up. Its index and
                    // relationship appear further down.
                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    // The explicit column name matches the property name, so the column is called
                    // ShowLegendOnDashboard either way.
                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLegendOnDashboard");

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

                    // The discriminator is an int, so each derived tile kind below declares its
                    // number with HasDiscriminator().HasValue.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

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

            // Places a required signal on a tile in one or more roles. Each role is its own
            // optional key: CategoryTileId, IdentTileId, OrderTileId, ReferenceTileId and
            // SelectedTileId point to tiles, while ColorAxisId, XAxisId, YAxisId and ZAxisId point
            // to axes. Every key is indexed.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable ints, so null here
                    // means "not set" rather than zero.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // Guid values are stored in TEXT columns on this provider, as are DateTime and
                    // TimeSpan values elsewhere in the model.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    // A Guid key with ValueGeneratedOnAdd: when an entity is added with an empty
                    // Guid, EF Core supplies a new value before saving. This entity maps to a
                    // table named TileSignalGroup.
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

                    b.ToTable("TileSignalGroup");
                });

            // Links a virtual signal to a signal it takes as an argument, with an integer Position
            // on each link. Both keys are required.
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

            // Derived types add their columns to the base table. When sibling types declare a
            // property with the same name, HasColumnName gives one or both a prefixed column.
            // BarTile.AggregationType therefore lands in BarTile_AggregationType, while
            // PieTile.AggregationType keeps AggregationType. StackedMode has no clash and keeps
            // its own name.
            modelBuilder.Entity("beldaLor.Domain.Entities.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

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

                    // A NewTiles row with TileDiscriminator 0 loads as a BarTile. Values only have
                    // to be unique within one hierarchy, so 0 is also used by XRangeFilter,
                    // SignalGroup and TableDatasource in their own tables.
                    b.HasDiscriminator().HasValue(0);
                });

            // BoolEqFilter keeps the plain Value column. StringContainsFilter and StringEqFilter
            // use prefixed columns, because a string cannot share a column mapped to a bool.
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

            // Adds one column and sets no discriminator value. Its subtypes OrFilter (7) and
            // AndFilter (8) carry values and inherit the column. Child filters point to a
            // composite filter through Filter.CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    // An ordinary int column; the hierarchy's discriminator is still
                    // FilterDiscriminator.
                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Dashboard rows sit in NewFolderItems with discriminator 1. EventArray and
            // TimestampArray are required strings, while CreatedAt and OriginalId may be null.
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

            // These four properties keep their plain column names. NumberBetweenFilter,
            // WorkShiftFilter and XRangeFilter give their same-named properties prefixed columns,
            // since a double, a TimeSpan or a long each needs a column of its own store type.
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

            // Two optional trigger signals, each indexed, with a bool edge flag beside each one.
            // Their relationships to Signal are set in the relationship pass below.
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

            // GaugeTile uses GaugeTile_AggregationType so its value stays apart from the other
            // tile kinds' AggregationType columns. ColorLimits is a required string.
            modelBuilder.Entity("beldaLor.Domain.Entities.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(2);
                });

            // GridTile (discriminator 3) is the container that Tile.GridTileId points to, and
            // TableMode is the column Up adds for it. A grid tile is itself a row in NewTiles, so
            // its relationship to nested tiles links rows of one table. A grid tile can itself sit
            // inside another grid tile.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(3);
                });

            // HistogramTile keeps the plain PercentageMode column, which is why BarTile maps its
            // own PercentageMode to BarTile_PercentageMode.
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

            // ReferenceCursorId is a plain string column; no relationship is configured for it in
            // this model.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    // The NumberBetweenFilter_ prefix keeps these REAL bounds apart from
                    // DateTimeBetweenFilter's TEXT High and Low in the same NewFilters table.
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

            // PieTile keeps the unprefixed AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode columns; BarTile's same-named properties use BarTile_ names instead.
            // ValueColors is a required string.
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

            // ScatterTile adds no columns; only its discriminator value, 8, sets its rows apart.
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

            // Signal adds its columns to NewSignalGroupItems and serves as base for the concrete
            // signal kinds further down. It sets no discriminator value here.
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

                    // Mapped to Signal_ParentId so it stays apart from SignalGroup.ParentId in the
                    // same table. Each ParentId has its own index and its own self-referencing
                    // relationship.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("Signal_ParentId");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");
                });

            // SignalGroup (discriminator 0) keeps the plain ParentId column for its own parent
            // group.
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
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TableDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(0);
                });

            // TableTile (discriminator 9) adds its own columns. None of their names clash with
            // sibling tile kinds, so none is renamed.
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

            // ValueTile (discriminator 10) owns the Alignment, DecimalPlaces and
            // ValueTile_AggregationType columns added by Up. A row with TileDiscriminator 10 loads
            // as a ValueTile and reads these three columns; a row with 3 loads as a GridTile and
            // reads TableMode instead.
            modelBuilder.Entity("beldaLor.Domain.Entities.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // Nullable TimeSpan bounds are stored as TEXT, under WorkShiftFilter_ names that keep
            // them apart from the other filters' High and Low columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<TimeSpan?>("High")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeLow");

                    b.Property<TimeSpan?>("Low")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_Low");

                    b.HasDiscriminator().HasValue(5);
                });

            // High and Low are nullable longs in INTEGER columns. XType also exists on Tile and
            // Signal, but those map to other tables, so no prefix is needed here.
            modelBuilder.Entity("beldaLor.Domain.Entities.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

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

            // AndFilter (8) and OrFilter (7) derive from CompositeFilter, so their rows also carry
            // EditableFilterDiscriminator, and other filters can point to them as children.
            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            // The constant signal kinds each have a Value. NumericConstantSignal keeps the plain
            // REAL column, while the bool and string kinds get prefixed columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstantSignal_Value");

                    b.HasDiscriminator().HasValue(1);
                });

            // ColumnSignal adds an int Ordinal; DatFile, HdEvent, HdTime and SegmentFile signals
            // add no columns, only discriminator values.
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
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstantSignal_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            // FunctionName is required and Expression optional. A virtual signal's arguments are
            // held in VirtualSignalArgument rows.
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

            // Relationship pass for Axis. Each tile key becomes a one-to-many relationship with
            // its own collection on Tile, and all four cascade. Deleting a tile therefore deletes
            // every axis that refers to it in any role.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    // Deleting either axis deletes the AxisSignal rows that point to it.
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany() with no name means Signal has no collection for these rows. The
                    // relationship still cascades, so deleting a signal deletes its axis links.
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Self-referencing cascade: deleting a datasource deletes its children and, in turn,
            // their children. Each deleted datasource also takes its signal group items, tile
            // links and PDC configuration links through the relationships below.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Both keys are required and both cascade, so a link row disappears when either its
            // datasource or its PDC configuration is deleted.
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

            // All four parents cascade: deleting a composite filter, dashboard, signal or tile
            // deletes the filters that point to it. A composite filter is itself a filter, so
            // deleting one removes its children, and nested composites carry the deletion further
            // down.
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
            // it, and through the other cascades, the rows attached to them.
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

            // The dashboard relationship is optional, matching the nullable DashboardId set by Up.
            // Deleting a dashboard deletes the tiles that reference it directly.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Matches the foreign key Up creates: optional, cascading, with GridTile.Tiles
                    // as the inverse. For example, deleting a grid tile that two tiles reference
                    // through GridTileId deletes both rows. If one of them is itself a grid tile,
                    // the tiles inside it go as well.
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

            // The tile roles cascade, so deleting a tile removes every TileSignal that names it in
            // any tile role.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The axis roles use SetNull instead. Deleting an axis keeps the TileSignal
                    // and clears only the matching axis key, here ColorAxisId, and likewise for X,
                    // Y and Z below.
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

                    // Required and cascading: deleting a signal deletes every TileSignal that
                    // shows it.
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

            // Both keys are required and cascading, so the row goes when either the signal group
            // or the tile is deleted.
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

            // Deleting a signal also deletes the argument links that use it, leaving the virtual
            // signal with fewer argument rows. Deleting the virtual signal deletes all of its
            // argument links.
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

            // No OnDelete is set, so EF Core's default for an optional relationship applies:
            // ClientSetNull. It clears the key on tracked filters when the trigger signal is
            // deleted, but gives the database foreign key no cascading action.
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

            // Self-referencing cascade through Signal_ParentId: deleting a signal deletes its
            // child signals and, through them, their own children.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Same pattern for groups through the plain ParentId column: deleting a group deletes
            // its child groups.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Final pass: names the collection navigations on the principal side, the inverses of
            // the relationships above. They add no columns.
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

            // Collection of the tiles whose GridTileId names this grid tile. It is the inverse
            // that Tile.GridTile's WithMany("Tiles") refers to, separate from Dashboard.Tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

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

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
