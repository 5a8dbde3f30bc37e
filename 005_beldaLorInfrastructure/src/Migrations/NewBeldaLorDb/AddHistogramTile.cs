/*
 * Adds five non-null columns to the NewTiles table, which all tile kinds share, and drops the same
 * five on rollback. Up gives each column a default of false or 0 so rows already in the table get
 * a value. Running Up and then Down restores the earlier column set, but any values written to
 * those columns in between are lost. BuildTargetModel records the entity model as it stands once
 * Up has run: the tile, filter, datasource, folder item and signal hierarchies, each mapped to one
 * shared table with an integer discriminator, plus every relationship and its delete rule. EF
 * Core's migrator calls Up or Down when it moves the database across this migration and reads the
 * target model from BuildTargetModel.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Ties the migration to BeldaLorDbContext, so the migrator applies it only to that context's
    /// database. The ID in the Migration attribute is the key EF Core writes to its migrations
    /// history table once Up succeeds. A context's migrations run in the sort order of their IDs,
    /// so if the ID changes, a database that already ran this migration will see it as new and
    /// unapplied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20221115215727_AddHistogramTile")]
    public class AddHistogramTile : Migration
    {
        /// <summary>
        /// Adds the five columns to NewTiles one after another. Each column is non-nullable and has
        /// a default, and that matters: the table can already hold rows of every tile type, and the
        /// database would reject a NOT NULL column with no default on a table that has rows.
        /// Because the table is shared, every existing row gets these defaults, whatever its tile
        /// type. In the target model, though, each of the five columns is read by only one tile
        /// type.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BarTile.PercentageMode maps to this column in the target model. Bools are stored as
            // INTEGER, so the false default becomes 0 in every existing row, and existing bar
            // tiles read percentage mode as off after the upgrade.
            migrationBuilder.AddColumn<bool>(
                name: "BarTile_PercentageMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // ColumnsCount, ColumnsMode and ColumnsWidth back the HistogramTile properties of the
            // same names. No other Tile subtype in the target model declares these names, so,
            // unlike ShowLegendOnDashboard, they keep plain column names with no type prefix.
            // Every existing row, of any tile type, gets 0 in all three.
            migrationBuilder.AddColumn<int>(
                name: "ColumnsCount",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // ColumnsMode is a plain non-null integer column with no check on its range. After the
            // upgrade, the 0 default is what every row that is not a histogram carries here.
            migrationBuilder.AddColumn<int>(
                name: "ColumnsMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // ColumnsWidth, like the two columns before it, is non-null, so every histogram row
            // always has a width value stored. The model puts no lower or upper bound on it, and
            // rows that existed before Up hold 0.
            migrationBuilder.AddColumn<int>(
                name: "ColumnsWidth",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // BarTile, BulletTile, GaugeTile, LineTile, PieTile and ScatterTile each also declare
            // ShowLegendOnDashboard, and each maps it to its own column name in NewTiles. This is
            // the histogram's column, prefixed like most of the others, so the flags of different
            // tile types never share a column.
            migrationBuilder.AddColumn<bool>(
                name: "HistogramTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Reverses Up by dropping exactly the five columns it added, in the same order. Anything
        /// stored in them is discarded: histogram column settings, histogram legend flags and the
        /// bar percentage flag. Running Up again afterwards only brings back the defaults, not the
        /// earlier values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "BarTile_PercentageMode",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ColumnsCount",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ColumnsMode",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ColumnsWidth",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "HistogramTile_ShowLegendOnDashboard",
                table: "NewTiles");
        }

        /// <summary>
        /// Describes the entity model as it stands after Up; the migrator uses it as this
        /// migration's target state. Changing this method does not change the schema that Up and
        /// Down produce. The model is declared in three passes: first properties, keys, indexes,
        /// tables and inheritance for every entity; then relationships with their delete rules;
        /// then the collection navigations on the principal side.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows live in NewAxes. The string key has no value generation, so every Axis
            // needs its Id set before it is saved. The four nullable tile ids let one axis be
            // attached to tiles as a color, X, Y or Z axis. Each id gets its own index, matching
            // the four relationships configured in the second pass.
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

                    // Name is the only string column that Axis marks as required. Unit and all
                    // four tile ids are nullable, so an axis row can exist without being attached
                    // to any tile.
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

            // An AxisSignal row links one required Signal to an optional MaxAxis and an optional
            // MinAxis. A row may therefore reference one axis, both axes or neither, and each of
            // the three foreign keys is indexed on its own.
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

            // Root of a table-per-hierarchy mapping. Every datasource kind is stored in
            // NewDatasources and told apart by the integer DatasourceDiscriminator column, using
            // the values set on the subtypes further down: 0 TableDatasource, 1
            // DatFileSetDatasource, 2 SegmentFileSetDatasource, 3 HdTimeStoreDatasource, 4
            // HdEventStoreDatasource. The optional ParentId lets datasources form a tree.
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

            // Join between Datasource and PdcConfiguration. It has its own string key, not a
            // composite key, and both of its indexes are non-unique, so nothing in the model stops
            // the same pair from being linked twice. Both ids are required.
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

            // Filters form a hierarchy stored in NewFilters and told apart by FilterDiscriminator.
            // The values run from 0 for XRangeFilter to 9 for DateTimeBetweenFilter and are set on
            // each subtype. Every link here is optional, so a filter may hang off a dashboard, a
            // tile, a signal, a parent filter, any mix of these or none. ParentId lets filters
            // nest under other filters.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("ParentId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // NewFolderItems holds every folder item kind, told apart by FolderItemDiscriminator.
            // Dashboard, with value 1, is the only subtype configured in this model. Its extra
            // properties are added as columns of this same table.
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

            // Name and PdoPath are required, while LstPath and Comment are optional. The entity
            // has no foreign key of its own and reaches datasources only through
            // DatasourcePdcConfiguration rows, which are deleted along with it.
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

            // Base of the signal hierarchy in NewSignalGroupItems. SignalGroup (discriminator 0)
            // and the nine Signal subtypes (1 to 9) share this table and are told apart by
            // SignalGroupItemDiscriminator. DatasourceId and TileId are both optional, so an item
            // can hang off a datasource, a tile, both or neither.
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

            // Base of the tile hierarchy. All tile kinds share NewTiles and are told apart by
            // TileDiscriminator, which is why this migration only adds columns to that one table.
            // X, Y, W and H are non-null integers, and DashboardId is required, so every tile row
            // belongs to exactly one dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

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

                    b.ToTable("NewTiles");

                    // The subtypes further down set these values: 0 BarTile, 1 BulletTile, 2
                    // GaugeTile, 5 HistogramTile, 6 PieTile, 7 LineTile, 8 ScatterTile, 9
                    // TableTile. For example, a row with TileDiscriminator 5 is loaded as a
                    // HistogramTile and reads the columns that Up adds.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Join between tiles and datasources with a surrogate string key. Both ends are
            // required and both relationships cascade, so deleting either the tile or the
            // datasource removes its link rows.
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

            // Places one required signal on a tile in one or more roles. Five nullable tile ids
            // (category, ident, order, reference and selected) each point at a tile, and the X, Y,
            // Z and color axis ids each point at an axis. Every one of these foreign keys has its
            // own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable integers here, so
                    // a tile signal can leave them unset. The AggregationType columns of BarTile,
                    // GaugeTile and PieTile, by contrast, are non-null.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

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

            // Like VirtualSignalArgument, and unlike the string-keyed entities, this join uses a
            // Guid key marked ValueGeneratedOnAdd. EF Core therefore creates the key when a row is
            // added without one, and stores it as TEXT. Its table name, TileSignalGroup, has no
            // New prefix, unlike the other tables.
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

                    b.ToTable("TileSignalGroup");
                });

            // Each row links a required VirtualSignal to a required Signal and stores a non-null
            // integer Position. Both relationships cascade, so deleting either signal deletes the
            // row. The Guid key is generated on add, as with TileSignalGroup.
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

            // AndFilter and OrFilter both carry an EditableFilterDiscriminator property. AndFilter
            // keeps the plain column name, while OrFilter's maps to
            // OrFilter_EditableFilterDiscriminator, so the two types store the value in separate
            // columns of NewFilters. Rows with FilterDiscriminator 8 are AndFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(8);
                });

            // BarTile, discriminator 0, maps most of its properties to columns prefixed BarTile_,
            // because PieTile, GaugeTile, HistogramTile or other tiles declare the same names.
            // Those are AggregationType, CategoryLimit, ShowLegendOnDashboard, ShowOthersCategory,
            // SortMode and PercentageMode. StackedMode is declared by no other tile and keeps its
            // plain name.
            modelBuilder.Entity("beldaLor.Domain.Entities.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_AggregationType");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_CategoryLimit");

                    // This points at the column Up adds. HistogramTile's own PercentageMode maps
                    // instead to the plain PercentageMode column, which Up does not create. The
                    // two tile types therefore keep this flag in different columns, and each reads
                    // only its own.
                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_PercentageMode");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowLegendOnDashboard");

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

            // BoolEqFilter's Value keeps the plain column name. StringContainsFilter and
            // StringEqFilter store their string values in TEXT columns prefixed with their own
            // type names.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // BulletTile, discriminator 1, adds ShowLastValue under its plain name and puts its
            // legend flag in the prefixed column BulletTile_ShowLegendOnDashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BulletTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(1);
                });

            // Dashboard extends FolderItem, so dashboards sit in NewFolderItems with discriminator
            // 1. EventArray and TimestampArray are required strings. OriginalId is a nullable Guid
            // with no relationship configured for it, so the database enforces no link and no
            // cascade through it.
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

            // High and Low are non-nullable DateTime values stored as TEXT, paired with the
            // IncludeHigh and IncludeLow flags. These four keep plain column names.
            // NumberBetweenFilter, WorkShiftFilter and XRangeFilter use prefixed columns for
            // properties with the same names.
            modelBuilder.Entity("beldaLor.Domain.Entities.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<DateTime>("High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("Low")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(9);
                });

            // None of the five datasource subtypes adds any columns. They differ only in the
            // integer written to DatasourceDiscriminator, which is what decides the type a row is
            // loaded as.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(1);
                });

            // Both trigger signals are optional references, each with its own index. The
            // relationships for them in the second pass name no delete behavior, so EF Core's
            // default for optional relationships applies instead of a cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // ColorLimits is a required string and AbsoluteRanges a plain flag. AggregationType
            // and ShowLegendOnDashboard use columns prefixed GaugeTile_, which keeps them apart
            // from the same-named properties of other tiles. Gauge rows have discriminator 2.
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

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(2);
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

            // HistogramTile, discriminator 5, is the tile type whose columns this migration adds.
            // Four of its five properties read the new columns directly: ColumnsCount,
            // ColumnsMode, ColumnsWidth and the prefixed legend flag. PercentageMode reads the
            // plain PercentageMode column instead.
            modelBuilder.Entity("beldaLor.Domain.Entities.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("ColumnsCount")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsWidth")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HistogramTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(5);
                });

            // ReferenceCursorId is a plain string with no relationship configured for it, so it
            // has no index and no delete rule. LineTile, discriminator 7, stores its mode and
            // flags under plain names, except for its legend flag, which is prefixed.
            modelBuilder.Entity("beldaLor.Domain.Entities.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OrderTrendMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ReferenceCursorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LineTile_ShowLegendOnDashboard");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // Both bounds are doubles stored as REAL. All four properties use columns prefixed
            // NumberBetweenFilter_, so they never collide with the High, Low and Include columns
            // of the other filter kinds in the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<double>("High")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.Property<double>("Low")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_Low");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 7 here belongs to the Filter hierarchy and has nothing to do with the 7 that
            // LineTile uses. Each hierarchy has its own discriminator column in its own table.
            modelBuilder.Entity("beldaLor.Domain.Entities.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrFilter_EditableFilterDiscriminator");

                    b.HasDiscriminator().HasValue(7);
                });

            // PieTile keeps plain names for AggregationType, CategoryLimit, ShowOthersCategory and
            // SortMode, and names its legend column ShowLegendOnDashboard explicitly. It therefore
            // owns the plain columns that BarTile and the other tiles avoid. ValueColors is a
            // required string, and pie rows have discriminator 6.
            modelBuilder.Entity("beldaLor.Domain.Entities.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLegendOnDashboard");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            // ScatterTile, discriminator 8, adds ShowInSequentialOrder and a legend flag in its
            // own prefixed column.
            modelBuilder.Entity("beldaLor.Domain.Entities.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ScatterTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(2);
                });

            // Signal extends SignalGroupItem and is itself the base of nine signal kinds, with
            // discriminators 1 to 9. It sets no discriminator value of its own in this model. Key
            // is the only required string column it adds.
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

                    // Mapped to Signal_ParentId because SignalGroup also declares ParentId in the
                    // same NewSignalGroupItems table. A signal's parent is another Signal and a
                    // group's parent is another SignalGroup, and each link has its own column and
                    // index.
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

            // SignalGroup rows use discriminator 0 and add a non-null SignalGroupType plus the
            // plain ParentId column for nesting groups.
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

            // TableTile, discriminator 9, stores its download and print flags and a non-null
            // RowLimit. CheckboxPosition is an optional string.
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

            // High and Low are nullable TimeSpan values stored as TEXT in prefixed columns, so
            // either bound can be null. The two Include flags are always non-null. Rows with
            // discriminator 5 are WorkShiftFilter.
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

            // Discriminator 0 in NewFilters. High and Low are nullable longs stored in prefixed
            // INTEGER columns. XType, Global, Relative and RelativeDate keep plain names, since no
            // other filter kind declares them.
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

            // Each constant signal stores a Value. BoolConstantSignal and StringConstantSignal use
            // prefixed columns, while NumericConstantSignal's double keeps the plain Value column
            // of NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstantSignal_Value");

                    b.HasDiscriminator().HasValue(1);
                });

            // ColumnSignal, discriminator 5, is the only signal kind that adds an Ordinal.
            // DatFileSignal, SegmentFileSignal, HdEventSignal and HdTimeSignal add no columns and
            // differ only by discriminator value.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // The string constant's Value is required in the model and lives in a column of its
            // own, apart from the boolean and numeric constants.
            modelBuilder.Entity("beldaLor.Domain.Entities.StringConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstantSignal_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            // FunctionName is required and Expression is optional. A virtual signal's arguments
            // are VirtualSignalArgument rows, which appear as its VirtualSignalArguments
            // collection in the third pass.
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

            // Second pass: the relationships. All four links from an axis to a tile are optional
            // and cascade, so deleting a tile deletes every axis attached to it in any of the four
            // roles.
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

            // Deleting either axis or the signal deletes the AxisSignal row. Only the link to the
            // signal is required.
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

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("AxisSignals")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Self-reference that builds the datasource tree. Because it cascades, deleting a
            // datasource deletes its whole subtree. Through further cascades, that also removes
            // the subtree's signal group items, tile links and PdcConfiguration links.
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

            // All four filter links cascade. Removing a dashboard, tile, signal or parent filter
            // deletes the filters attached to it, and nested filters are deleted along with their
            // parent.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Filter", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("Filters")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Parent");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            // Signals and signal groups are deleted together with the datasource or tile they hang
            // off. Either link may be null, in which case nothing cascades through it.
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

            // Membership rows between a group and a signal. Both ends are required and both
            // cascade. As with the other join entities, the pair has no unique index.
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

            // The only required parent of a tile. Deleting a dashboard deletes its tiles, and
            // through them the axes, tile signals, filters, datasource links, signal group links
            // and signal group items attached to those tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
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

            // The tile roles cascade, so a tile signal is deleted when any tile it references is
            // deleted. The four axis roles use SetNull instead: deleting an axis only clears
            // ColorAxisId, XAxisId, YAxisId or ZAxisId on the tile signals that pointed at it, and
            // those rows stay.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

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

                    // The signal is the one required end of a tile signal, and deleting the signal
                    // removes all of its tile signals.
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("TileSignals")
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

            // Both ends of the tile-to-group link are required and cascade, so deleting the group
            // or the tile removes its link rows.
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

            // WithMany() takes no navigation name here, so a Signal has no collection of the
            // arguments that reference it. Only VirtualSignal exposes its arguments, as
            // VirtualSignalArguments.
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

            // WithMany() again takes no navigation name, so a signal keeps no list of the event
            // filters that use it as a start or stop trigger.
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

            // A signal's parent link cascades, so deleting a signal deletes its child signals down
            // the tree.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // A group's parent link cascades in the same way, so deleting a group deletes its
            // nested groups.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Third pass: the collection navigations on principal types, which are the inverse
            // sides of the relationships above. They add no columns.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.Navigation("Children");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Navigation("DatasourcePdcConfigurations");
                });

            // Thirteen collections on Tile, one for each relationship in the model that points at
            // Tile.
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

            // A dashboard exposes its tiles and its filters, the two relationships that cascade
            // from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.Navigation("AxisSignals");

                    b.Navigation("Children");

                    b.Navigation("Filters");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignalGroups");
                });

            // Exposes the argument rows owned by each virtual signal, the inverse of
            // VirtualSignalArgument.VirtualSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
