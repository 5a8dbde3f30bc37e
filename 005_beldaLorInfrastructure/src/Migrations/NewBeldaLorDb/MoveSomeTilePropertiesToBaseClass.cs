/*
 * Reshapes the NewTiles table. Up drops seven columns and makes ShowLegendOnDashboard and
 * ShowInSequentialOrder non-nullable with a default of false. Six of the dropped columns are
 * subtype-prefixed legend flags; the seventh is OrderTrendMode. Down makes the two shared columns
 * nullable again and re-adds the seven columns empty. BuildTargetModel describes the whole entity
 * model as it stands once Up has run, in three passes: properties and discriminators, then
 * relationships, then inverse collection navigations. The migrations runtime runs Up or Down
 * against the database and reads that model as the schema this step ends at.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// DbContext binds the migration to BeldaLorDbContext, so only that context's migrations
    /// include it. The Migration attribute's identifier is the key written to the migrations
    /// history and the string by which migrations are ordered. Changing it would make an already
    /// migrated database treat this step as not yet applied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20221208151604_MoveSomeTilePropertiesToBaseClass")]
    public class MoveSomeTilePropertiesToBaseClass : Migration
    {
        /// <summary>
        /// All drops run first, then the two shared columns are tightened. No value from a dropped
        /// column is copied anywhere, so after Up a tile's legend setting is only what its
        /// ShowLegendOnDashboard column holds. Example: a BarTile row with
        /// BarTile_ShowLegendOnDashboard = 1 keeps none of that 1; from then on only its
        /// ShowLegendOnDashboard column counts.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each of the six ...ShowLegendOnDashboard names dropped here carries a tile subtype
            // prefix. The target model gives that form to a same-named property declared on more
            // than one subtype sharing NewTiles, as with BarTile_AggregationType and
            // GaugeTile_AggregationType. The target model declares ShowLegendOnDashboard once, on
            // Tile, so these columns have no property left to map to.
            migrationBuilder.DropColumn(
                name: "BarTile_ShowLegendOnDashboard",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "BulletTile_ShowLegendOnDashboard",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "GaugeTile_ShowLegendOnDashboard",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "HistogramTile_ShowLegendOnDashboard",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "LineTile_ShowLegendOnDashboard",
                table: "NewTiles");

            // OrderTrendMode has no property anywhere in the target model below, so the column
            // goes with nothing taking its place.
            migrationBuilder.DropColumn(
                name: "OrderTrendMode",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ScatterTile_ShowLegendOnDashboard",
                table: "NewTiles");

            // Matches the non-nullable bool ShowLegendOnDashboard on Tile in the target model. The
            // store type stays INTEGER; only nullability and the default change. oldClrType,
            // oldType and oldNullable describe the column as it stood, which the provider needs to
            // work out the change. defaultValue false is the column default, used whenever a row
            // is written without a value for it.
            migrationBuilder.AlterColumn<bool>(
                name: "ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "INTEGER",
                oldNullable: true);

            // Same change for ShowInSequentialOrder, bringing it in line with the non-nullable
            // bool ShowInSequentialOrder on Tile.
            migrationBuilder.AlterColumn<bool>(
                name: "ShowInSequentialOrder",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "INTEGER",
                oldNullable: true);
        }

        /// <summary>
        /// Undoes Up in reverse stages: first the two shared columns go back to nullable, then the
        /// seven dropped columns are added again. Values removed by Up do not come back. Each
        /// re-added column is nullable with no default, so every existing row gets NULL in it; the
        /// BarTile row in the example above ends with BarTile_ShowLegendOnDashboard NULL.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Back to nullable and without a defaultValue. Existing rows keep their stored 0 or 1,
            // and a row written without the column gets NULL.
            migrationBuilder.AlterColumn<bool>(
                name: "ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "ShowInSequentialOrder",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // Re-added with the same bool CLR type and INTEGER store type as the shared column.
            // nullable: true lets the column be added to a table that already holds rows, which
            // simply get NULL.
            migrationBuilder.AddColumn<bool>(
                name: "BarTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "BulletTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "GaugeTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "HistogramTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "LineTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // OrderTrendMode comes back as a nullable bool in an INTEGER column and, like the
            // legend columns, holds NULL for every existing row.
            migrationBuilder.AddColumn<bool>(
                name: "OrderTrendMode",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "ScatterTile_ShowLegendOnDashboard",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }

        /// <summary>
        /// Describes the full model this migration leaves the database matching; the migrations
        /// runtime reads it as this migration's target model. Entity blocks appear in three passes.
        /// The first pass declares, for every type, its scalar properties, keys, indexes, tables
        /// and discriminators. The second pass configures the relationships, and the third
        /// registers the inverse collection navigations. As a result, every HasOne names a type
        /// already declared above it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Guid keys are stored as TEXT and bools and enums as INTEGER, as everywhere in the
            // model. Id shows no value generation, so EF inserts whatever Id the entity already
            // carries. ColorTileId, XTileId, YTileId and ZTileId are four independent optional
            // links from an axis to a tile; the relationships below turn them into the ColorAxes,
            // XAxes, YAxes and ZAxes collections on Tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired makes Name a NOT NULL column; string properties without it, such
                    // as Unit, accept NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("XTileId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("YTileId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ZTileId")
                        .HasColumnType("TEXT");

                    // Each foreign key column below gets its own non-unique index, which serves
                    // lookups by that key, including the ones the cascading deletes configured
                    // later have to make.
                    b.HasKey("Id");

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    b.ToTable("NewAxes");
                });

            // Links a signal to an axis through MaxAxisId or MinAxisId. Both are optional, so the
            // model allows either, both or neither. SignalId is a non-nullable Guid, so every row
            // names a signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("MinAxisId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SignalId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals");
                });

            // All datasource kinds share NewDatasources and are told apart by the int
            // DatasourceDiscriminator, whose values are set by the subtypes further down. ParentId
            // lets one datasource sit under another.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("DatasourceDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ParentId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("NewDatasources");

                    // The discriminator column is written by EF on insert and read on query to
                    // pick the CLR type for each row. A row whose value matches no declared type
                    // cannot be turned into an entity.
                    b.HasDiscriminator<int>("DatasourceDiscriminator");
                });

            // Join rows pairing one Datasource with one PdcConfiguration, both keys required.
            // Neither index is unique, so the table accepts the same pair more than once.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("PdcConfigurationId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations");
                });

            // Every filter kind lives in NewFilters, split by FilterDiscriminator. A filter can
            // hang off a composite filter, a dashboard, a signal and a tile through four optional
            // keys. The model requires none of them and does not limit a filter to one.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Folder items are split by FolderItemDiscriminator. Dashboard, with value 1, is the
            // only type declared here that derives from FolderItem.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItem", b =>
                {
                    b.Property<Guid>("Id")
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

            // Name and PdoPath are NOT NULL; Comment and LstPath may be NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<Guid>("Id")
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

            // Signals and signal groups share NewSignalGroupItems, split by
            // SignalGroupItemDiscriminator. SignalGroup takes value 0 and the concrete signal
            // kinds take 1 to 9, while Signal itself sets no value. An item may belong to a
            // datasource and to a tile through two optional keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("DatasourceId")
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

                    b.Property<Guid?>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Join between a SignalGroup and a Signal, both keys required. Both types live in
            // NewSignalGroupItems, so both keys point into that same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignal", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SignalGroupId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SignalId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewSignalGroupSignals");
                });

            // Base of every tile kind; all of them share NewTiles and are told apart by
            // TileDiscriminator. DashboardId is a non-nullable Guid, so each tile row names a
            // dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // A non-nullable bool, which is the state the AlterColumn in Up brings this
                    // column to.
                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    // HasColumnName pins the property to the plain ShowLegendOnDashboard column,
                    // the one Up keeps. It is declared once on Tile, so each subtype reads and
                    // writes this same column.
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

                    b.ToTable("NewTiles");

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Join between a Tile and a Datasource, both keys required. Deleting either side
            // removes the link row through the cascades configured below.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileDatasources");
                });

            // Ties one required signal to tiles and axes in several roles, each through an
            // optional key. CategoryTile, IdentTile, OrderTile, ReferenceTile and SelectedTile
            // point at tiles; ColorAxis, XAxis, YAxis and ZAxis point at axes. AggregationType,
            // OrderDirection and Position are nullable ints, so a row may leave them unset.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("IdentTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("OrderTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("ReferenceTileId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SelectedTileId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("XAxisId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("YAxisId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ZAxisId")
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

            // Join between a tile and a signal group, both keys required. Unlike the entities
            // above, its Id is ValueGeneratedOnAdd, so EF supplies a new Guid when an entity is
            // added with an empty key.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SignalGroupId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    // The null schema leaves the table in the database's default schema. Its name,
                    // TileSignalGroup, is the one table name here without the New prefix.
                    b.ToTable("TileSignalGroup", (string)null);
                });

            // Links an argument signal to the VirtualSignal that uses it, with an int Position. No
            // index here is unique, so the model does not stop two arguments from sharing a
            // position. Its Id is also generated on add.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("VirtualSignalId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalId");

                    b.HasIndex("VirtualSignalId");

                    b.ToTable("NewVirtualSignalArguments");
                });

            // First tile subtype. Subtype properties sit in NewTiles alongside the base columns,
            // and EF fills them only on rows whose TileDiscriminator matches the subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    // BarTile's prefixed columns are exactly the properties whose names also occur
                    // on another tile subtype. AggregationType also occurs on GaugeTile and
                    // PieTile; CategoryLimit, ShowOthersCategory and SortMode on PieTile;
                    // PercentageMode on HistogramTile. Each such property has its own column, so
                    // renaming one has to keep that column name.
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

                    // StackedMode occurs on no other tile subtype, so it keeps its plain column
                    // name.
                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    // BarTile rows carry TileDiscriminator 0. The tile subtypes use 0, 1, 2, 5, 6,
                    // 7, 8 and 9, and a value must belong to one subtype only.
                    b.HasDiscriminator().HasValue(0);
                });

            // BoolEqFilter keeps the plain Value column in NewFilters, while the two string
            // filters use StringContainsFilter_Value and StringEqFilter_Value. Filter
            // discriminator values 0 to 9 are each taken by one filter type in the model.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // BulletTile rows carry TileDiscriminator 1; ShowLastValue is the only column it adds.
            modelBuilder.Entity("beldaLor.Domain.Entities.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value of its own. AndFilter (8) and OrFilter
            // (7) derive from it and share its Filters collection, whose members point back
            // through CompositeFilterId. EditableFilterDiscriminator is an ordinary int column,
            // separate from FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Dashboard rows carry FolderItemDiscriminator 1. EventArray and TimestampArray are
            // required strings. OriginalId is a nullable Guid with no relationship configured in
            // the model, so the database keeps no foreign key for it.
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

            // Takes the plain High, Low, IncludeHigh and IncludeLow columns, holding DateTime
            // bounds as TEXT. The number and work-shift filters hold bounds of other types and map
            // to their own prefixed columns, and so does the x-range filter.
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

            // Adds no columns. The datasource kinds differ only in DatasourceDiscriminator:
            // TableDatasource 0, DatFileSetDatasource 1, SegmentFileSetDatasource 2,
            // HdTimeStoreDatasource 3 and HdEventStoreDatasource 4.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(1);
                });

            // Start and stop each name an optional trigger signal and a rising-edge flag, and both
            // trigger keys are indexed. The relationship for these keys, further down, gives no
            // delete behavior.
            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // GaugeTile rows carry TileDiscriminator 2. ColorLimits is a required string, and
            // AggregationType maps to the GaugeTile_ column because BarTile and PieTile also
            // declare it.
            modelBuilder.Entity("beldaLor.Domain.Entities.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnName("GaugeTile_AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .HasColumnType("TEXT");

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

            // HistogramTile rows carry TileDiscriminator 5. Its PercentageMode takes the plain
            // column, leaving BarTile's in BarTile_PercentageMode.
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

            // LineTile rows carry TileDiscriminator 7. ReferenceCursorId is a nullable Guid with
            // no relationship configured, so it is stored without a foreign key and nothing here
            // checks what it points to.
            modelBuilder.Entity("beldaLor.Domain.Entities.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("ReferenceCursorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // NumberBetweenFilter rows carry FilterDiscriminator 2. Its bounds are nullable
            // doubles in REAL columns, so either bound may be NULL.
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

            // PieTile rows carry TileDiscriminator 6. It holds the plain AggregationType,
            // CategoryLimit, ShowOthersCategory and SortMode columns, so the same-named BarTile
            // and GaugeTile properties are the ones mapped to prefixed names. ValueColors is a
            // required string.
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

            // ScatterTile rows carry TileDiscriminator 8 and add no columns.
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

            // Base of every signal kind; it sets no SignalGroupItemDiscriminator value itself. Key
            // is a required string.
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

                    // Mapped to Signal_ParentId because SignalGroup also has a ParentId on
                    // NewSignalGroupItems, which takes the plain ParentId column. The two columns
                    // are indexed separately and point at different parent types.
                    b.Property<Guid?>("ParentId")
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

            // SignalGroup rows carry SignalGroupItemDiscriminator 0. ParentId nests one group
            // under another.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<Guid?>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");

                    b.HasDiscriminator().HasValue(0);
                });

            // StringContainsFilter rows carry FilterDiscriminator 3 and StringEqFilter rows carry
            // 4. Their Value properties map to separate prefixed columns.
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

            // TableDatasource rows carry DatasourceDiscriminator 0 and add no columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TableDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(0);
                });

            // TableTile rows carry TileDiscriminator 9. CheckboxPosition is a nullable string; the
            // rest are non-nullable bools and an int RowLimit.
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

            // WorkShiftFilter rows carry FilterDiscriminator 5. Its bounds are nullable TimeSpan
            // values stored as TEXT in WorkShiftFilter_ columns.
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

            // XRangeFilter rows carry FilterDiscriminator 0. Its bounds are nullable longs in
            // INTEGER columns prefixed XRangeFilter_; Global, Relative, RelativeDate and XType are
            // columns only it uses.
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

            // AndFilter rows carry FilterDiscriminator 8; OrFilter further down carries 7. Both
            // add no columns to CompositeFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            // The constant signal kinds each add a Value with a different type. BoolConstantSignal
            // (1) uses BoolConstantSignal_Value, NumericConstantSignal (2) takes the plain REAL
            // Value column, and StringConstantSignal (3) uses the required
            // StringConstantSignal_Value.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnName("BoolConstantSignal_Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // ColumnSignal rows carry SignalGroupItemDiscriminator 5 and add an int Ordinal.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColumnSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<int>("Ordinal")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // DatFileSignal (6), SegmentFileSignal (7), HdEventSignal (8) and HdTimeSignal (9) add
            // no columns and differ only by discriminator.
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

            // VirtualSignal rows carry SignalGroupItemDiscriminator 4. FunctionName is required
            // and Expression may be NULL; its arguments are the VirtualSignalArgument rows
            // pointing at it.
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

            // Relationship pass. WithMany names the inverse collection on the principal. Cascade
            // means deleting a tile deletes every axis that points at it through any of these four
            // keys.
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

            // Deleting an axis deletes the AxisSignal rows that point at it through either
            // MaxAxisId or MinAxisId.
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

                    // WithMany with no name leaves Signal without a collection back to these rows.
                    // IsRequired makes SignalId mandatory, and the cascade deletes a signal's
                    // AxisSignal rows with it.
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Self-reference with cascade, so deleting a datasource removes its whole subtree.
            // Every removed datasource also loses its SignalGroupItems, TileDatasources and
            // DatasourcePdcConfigurations, since those relationships cascade too. Example: parent
            // A has child B, and B holds signal S; deleting A removes B and then S.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Both sides are required and cascade, so a join row disappears with either its
            // datasource or its PdcConfiguration.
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

            // All four optional parents cascade. Deleting a composite filter, dashboard, signal or
            // tile deletes the filters hung from it, and nested composite filters go down level by
            // level.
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

            // Deleting the datasource or tile an item points to deletes the item. For a signal
            // group, its children then follow through the Parent cascades further down.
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

            // Both keys required and cascading, so a membership row goes when either its group or
            // its signal is deleted.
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

            // Required and cascading, so deleting a dashboard removes its tiles. Each removed tile
            // then takes with it its axes, its filters, the tile signals that use it in a tile
            // role, the signal group items with its TileId, and its TileDatasources and
            // TileSignalGroups.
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

            // The five tile roles cascade, while the four axis roles further down use SetNull.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull clears ColorAxisId when the axis is deleted, instead of deleting the
                    // tile signal; XAxis, YAxis and ZAxis below behave the same. Example: tile
                    // signal S has YAxisId pointing at axis A; deleting A leaves S in place with
                    // YAxisId NULL.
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

                    // The only required link of a tile signal. Deleting the signal deletes every
                    // tile signal built on it.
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

            // Both keys required and cascading, so the link row goes with either its signal group
            // or its tile.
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

            // Two links into signals. Signal is the argument, with no inverse collection;
            // VirtualSignal is the owner, exposing VirtualSignalArguments. Both cascade, so
            // deleting either the argument signal or the virtual signal deletes the row.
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

            // No OnDelete is given, so EF's default for an optional relationship applies. EF
            // clears the key on tracked filters when it deletes the signal, but the database
            // neither cascades nor nulls it. Where foreign keys are enforced, deleting a trigger
            // signal while the filters referencing it are not loaded is rejected by the database.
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

            // Signals nest through Signal_ParentId with cascade, so deleting a signal deletes all
            // its descendant signals.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Signal groups nest through the plain ParentId column with cascade, removing every
            // subgroup of a deleted group.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Inverse navigation pass. These blocks only register the collection navigations named
            // in the WithMany calls above, so EF can fill them when loading; they add no columns
            // or keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            // Datasource's collections: child datasources and the three kinds of rows that point
            // at a datasource.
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

            // The thirteen collections on Tile, one for each relationship above that points at a
            // tile with a named inverse.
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

            // Child filters of an AndFilter or OrFilter are reached through this collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // A dashboard reaches its own filters and its tiles; filters hung from tiles are
            // reached through each Tile instead.
            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            // Signal's child signals and group memberships. AxisSignal, TileSignal,
            // VirtualSignalArgument and EventFilter rows that point at a signal have no collection
            // here.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");
                });

            // A group reaches its subgroups, its signal memberships and its tile links.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignalGroups");
                });

            // A virtual signal's arguments come back through this collection. Position is stored
            // per row, and the model sets no ordering on the collection itself.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
