/*
 * Changes the delete rule on the foreign key from NewSignalGroupItems.TileId to NewTiles.Id, and
 * describes the full entity model that results. Up drops the constraint and adds it again with
 * cascade delete, so deleting a tile also deletes the signal group items that point at it. Down
 * drops it and adds it again with no delete action. BuildTargetModel declares every entity, with
 * its table, columns, discriminator values, indexes, relationships and navigations, as they stand
 * once Up has run. Entity Framework Core's migration runner calls Up or Down depending on the
 * direction it is moving the schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20221026153928_MoveTileToSignalGroupItem")]
    public partial class MoveTileToSignalGroupItem : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MigrationBuilder offers no operation that changes the delete rule of an existing
            // constraint, so the change is a drop followed by an add under the same name. Swapping
            // the two calls would try to add a constraint whose name is still in use.
            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems");

            // With ReferentialAction.Cascade, deleting a NewTiles row deletes every
            // NewSignalGroupItems row whose TileId equals that row's Id. Rows with a null TileId
            // are not affected, because the column is optional. Signal and SignalGroup rows are
            // stored in NewSignalGroupItems, so a tile delete can remove signals and groups. Their
            // own cascades, declared in the model below, then spread further: child items through
            // Signal_ParentId or ParentId, plus TileSignals, AxisSignals, SignalGroupSignals and
            // TileSignalGroups.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down uses the same drop-then-add order as Up, so after a rollback the constraint
            // exists once, under the same name.
            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems");

            // No onDelete argument is passed, so MigrationBuilder's default,
            // ReferentialAction.NoAction, applies. With foreign keys enforced, deleting a tile
            // that a signal group item still references fails at the database until those rows are
            // removed or their TileId is cleared.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewTiles_TileId",
                table: "NewSignalGroupItems",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id");
        }

        /// <summary>
        /// Declares the model as it stands after Up. Each entity is named by a string and each
        /// property by name and CLR type, so the description does not depend on the entity classes.
        /// The column types are SQLite storage classes: strings, Guids, DateTime and TimeSpan
        /// values use TEXT; bool, int and long use INTEGER; double uses REAL.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows in NewAxes attach to tiles through four optional foreign keys:
            // ColorTileId, XTileId, YTileId and ZTileId. Each key is indexed below, and each
            // cascades from NewTiles in the relationship block further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // The string primary keys have no ValueGeneratedOnAdd, unlike the Guid keys of
                    // TileSignalGroup and VirtualSignalArgument. The model therefore generates no
                    // value for them, and the code that adds an entity supplies its Id.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // A bool is stored as INTEGER. Like every bool and int column in this model,
                    // AutoScale needs no IsRequired call, because a non-nullable value type is
                    // always required.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    // AxisType, DataType and Position are plain int columns. Nothing in the model
                    // limits their range, so the schema accepts any int.
                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired makes Name NOT NULL. The other string columns of Axis
                    // (ColorTileId, Unit and the three axis tile keys) remain nullable.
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

                    // The model records one index per foreign-key column. Finding the axes that
                    // belong to a tile, which a cascade delete from NewTiles has to do, can then
                    // use an index instead of scanning NewAxes.
                    b.HasKey("Id");

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    b.ToTable("NewAxes");
                });

            // AxisSignal links a signal to an axis through MaxAxisId or MinAxisId. Both axis keys
            // are optional, and the schema allows either, both or neither to be set on a row.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    // SignalId is the only required key of AxisSignal. An AxisSignal row cannot
                    // exist without its signal, but it can exist with no axis at all.
                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals");
                });

            // Datasource is the base of a hierarchy stored in the single table NewDatasources.
            // TableDatasource, DatFileSetDatasource, SegmentFileSetDatasource,
            // HdTimeStoreDatasource and HdEventStoreDatasource all share this table, and the int
            // in DatasourceDiscriminator tells them apart.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("DatasourceDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // ParentId points back into NewDatasources, which makes datasources a tree. It
                    // is nullable, so a datasource with a null ParentId is a root.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("NewDatasources");

                    // HasDiscriminator<int> makes DatasourceDiscriminator the column EF reads to
                    // choose the CLR type when it loads a row. Each subtype sets its value with
                    // HasValue further down; for example, a row holding 3 loads as
                    // HdTimeStoreDatasource.
                    b.HasDiscriminator<int>("DatasourceDiscriminator");
                });

            // Join entity for the many-to-many link between Datasource and PdcConfiguration. Both
            // keys are required, and deleting either end removes the link row.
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

                    // The key is the row's own Id, and the indexes on DatasourceId and
                    // PdcConfigurationId are not unique. The schema therefore does not stop the
                    // same datasource and configuration pair from being stored more than once.
                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations");
                });

            // Filter hierarchy in NewFilters, told apart by FilterDiscriminator. Values 0 to 9
            // map, in order, to XRangeFilter, BoolEqFilter, NumberBetweenFilter,
            // StringContainsFilter, StringEqFilter, WorkShiftFilter, EventFilter, OrFilter,
            // AndFilter and DateTimeBetweenFilter.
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

                    // A filter can point to a dashboard, a tile, a signal and a parent filter. All
                    // four keys are optional and all four are indexed below.
                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("ParentId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    // With the discriminator declared on the base, every subtype's extra columns
                    // land in NewFilters. On rows of other filter types those columns hold no
                    // value.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem rows are stored in NewFolderItems. Dashboard is the only subtype declared
            // in this model and uses discriminator value 1. DerivedImagePath and ImagePath are
            // optional strings, and Name is required.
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

            // PdcConfiguration requires Name and PdoPath, while LstPath and Comment may be null.
            // Its only relationship is the join through DatasourcePdcConfiguration.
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

            // NewSignalGroupItems holds SignalGroup and every Signal subtype, told apart by
            // SignalGroupItemDiscriminator. Value 0 is SignalGroup. Values 1 to 9 are, in order,
            // BoolConstantSignal, NumericConstantSignal, StringConstantSignal, VirtualSignal,
            // ColumnSignal, DatFileSignal, SegmentFileSignal, HdEventSignal and HdTimeSignal.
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

                    // TileId carries the foreign key that Up and Down rebuild. It is nullable and
                    // indexed, and the SignalGroupItem relationship block further down gives it
                    // the same Cascade rule that Up installs. Because DatasourceId is also
                    // optional, an item can belong to a datasource, a tile, both or neither.
                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Join rows between a SignalGroup and a Signal, with both keys required. Both
            // principals live in NewSignalGroupItems, so the two keys point into the same table
            // but are typed as different entities.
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

            // Tile hierarchy in NewTiles, keyed by TileDiscriminator. This model declares BarTile
            // as 0, BulletTile as 1, GaugeTile as 2, PieTile as 6 and TableTile as 9.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    // DashboardId is required, and the relationship block below makes it cascade.
                    // A tile cannot exist without its dashboard and is deleted along with it.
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

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Join between Tile and Datasource. Both keys are required, and deleting either side
            // deletes the join row.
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

            // TileSignal attaches a required Signal to a tile through several optional foreign
            // keys. CategoryTileId, IdentTileId, OrderTileId, ReferenceTileId and SelectedTileId
            // point at NewTiles, while ColorAxisId, XAxisId, YAxisId and ZAxisId point at NewAxes.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are int? here, so they can be
                    // null. This differs from the non-nullable int columns with the same names on
                    // Axis and the tile subtypes.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // ColorId is a Guid? stored as TEXT and may be null. ColorCode is a separate
                    // optional string.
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

                    // Ten indexes follow, one for each foreign-key column of TileSignal, so
                    // lookups and cascades from NewTiles, NewAxes and NewSignalGroupItems can use
                    // an index.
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

            // Join between Tile and SignalGroup, mapped to a table named TileSignalGroup without
            // the New prefix that the other tables use. Raw SQL must use that name.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    // Unlike the string keys, this Id is a Guid with ValueGeneratedOnAdd. EF
                    // assigns a new Guid when the entity is added with an empty Id.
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

            // Rows in NewVirtualSignalArguments link a VirtualSignal to another Signal through two
            // required keys. Both keys point into NewSignalGroupItems. The Id is a Guid generated
            // on add, and Position is a plain int column.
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

            // AndFilter (8) maps EditableFilterDiscriminator to a column of the same name.
            // OrFilter maps its own property of that name to OrFilter_EditableFilterDiscriminator.
            // These are two separate columns of NewFilters, so a value written on an AndFilter row
            // is never read through OrFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator()
                        .HasValue(8);
                });

            // Subtypes that share NewTiles and declare a property of the same name get separate
            // columns. PieTile keeps AggregationType, CategoryLimit, ShowLegendOnDashboard,
            // ShowOthersCategory and SortMode unprefixed, while BarTile stores its copies as
            // BarTile_AggregationType and so on. PercentageMode and StackedMode exist only on
            // BarTile and carry no prefix.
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
                        .HasColumnType("INTEGER");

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

                    b.HasDiscriminator()
                        .HasValue(0);
                });

            // BoolEqFilter (1) keeps the plain Value column. StringContainsFilter and
            // StringEqFilter map their own Value to StringContainsFilter_Value and
            // StringEqFilter_Value, so the three never share storage even though the property name
            // is the same.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator()
                        .HasValue(1);
                });

            // BulletTile (1) adds ShowLastValue and its own ShowLegendOnDashboard. The latter is
            // stored as BulletTile_ShowLegendOnDashboard, separate from the BarTile, GaugeTile and
            // PieTile columns of that name.
            modelBuilder.Entity("beldaLor.Domain.Entities.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BulletTile_ShowLegendOnDashboard");

                    b.HasDiscriminator()
                        .HasValue(1);
                });

            // Dashboard is the FolderItem with discriminator 1. Access is a plain int. CreatedAt,
            // a DateTime? stored as TEXT, and OriginalId, a Guid? stored as TEXT, may both be
            // null.
            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    // EventArray and TimestampArray are marked required. Columns of a derived type
                    // in a shared table are created nullable, because rows of other FolderItem
                    // types have no value for them, so the requirement holds in the model rather
                    // than as a NOT NULL column.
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

                    b.HasDiscriminator()
                        .HasValue(1);
                });

            // DateTimeBetweenFilter (9) owns the unprefixed High, Low, IncludeHigh and IncludeLow
            // columns. NumberBetweenFilter and WorkShiftFilter declare the same property names
            // under their own prefixes. Each range type therefore keeps its bounds in differently
            // typed columns: DateTime in TEXT here, double in REAL, and TimeSpan? in TEXT.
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

                    b.HasDiscriminator()
                        .HasValue(9);
                });

            // A subtype that adds no columns still needs its own discriminator value, so EF can
            // tell which type to create from a NewDatasources row. DatFileSetDatasource uses 1.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator()
                        .HasValue(1);
                });

            // EventFilter (6) names a start trigger signal and a stop trigger signal, both
            // optional and indexed, each with its own rising-edge flag. Its relationships further
            // down declare no delete behavior, unlike the cascades on Filter.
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

                    b.HasDiscriminator()
                        .HasValue(6);
                });

            // GaugeTile (2) requires ColorLimits, stored as TEXT. Its AggregationType and
            // ShowLegendOnDashboard use GaugeTile_ prefixed columns, separate from the same-named
            // columns of the other tile types. AbsoluteRanges appears on no other tile type and
            // carries no prefix.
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

                    b.HasDiscriminator()
                        .HasValue(2);
                });

            // HdEventStoreDatasource (4) and HdTimeStoreDatasource (3) add no columns. Only the
            // discriminator value separates their rows from each other and from the other
            // datasources.
            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator()
                        .HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator()
                        .HasValue(3);
                });

            // NumberBetweenFilter (2) stores double bounds in REAL columns. Its IncludeHigh and
            // IncludeLow are separate columns from the DateTimeBetweenFilter and WorkShiftFilter
            // flags of the same name.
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

                    b.HasDiscriminator()
                        .HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrFilter_EditableFilterDiscriminator");

                    b.HasDiscriminator()
                        .HasValue(7);
                });

            // PieTile (6) requires ValueColors and owns the unprefixed AggregationType,
            // CategoryLimit, ShowLegendOnDashboard, ShowOthersCategory and SortMode columns that
            // other tile types store under their own prefixes.
            modelBuilder.Entity("beldaLor.Domain.Entities.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator()
                        .HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator()
                        .HasValue(2);
                });

            // Signal derives from SignalGroupItem and is the base of the signal subtypes below. No
            // discriminator value is set for Signal itself; only its subtypes get one. Key is
            // required, and DecimalPlaces is an int? that may be null.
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

                    // Signal's ParentId is stored in Signal_ParentId, a different column from
                    // SignalGroup's ParentId. A signal's parent link and a group's parent link
                    // therefore never overwrite each other in the shared table, and each has its
                    // own index.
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

            // SignalGroup (0) adds SignalGroupType and a ParentId that links a group to its parent
            // group. This makes groups a tree inside NewSignalGroupItems, separate from the signal
            // tree.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");

                    b.HasDiscriminator()
                        .HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator()
                        .HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator()
                        .HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TableDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator()
                        .HasValue(0);
                });

            // TableTile (9) columns such as CheckboxPosition, RowLimit, UniformFont and the
            // Downloadable flags exist on no other tile type, so they need no prefix in NewTiles.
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

                    b.HasDiscriminator()
                        .HasValue(9);
                });

            // WorkShiftFilter (5) stores TimeSpan? bounds as TEXT in WorkShiftFilter_High and
            // WorkShiftFilter_Low. Either bound may be null, unlike the non-nullable bounds of
            // DateTimeBetweenFilter and NumberBetweenFilter.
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

                    b.HasDiscriminator()
                        .HasValue(5);
                });

            // XRangeFilter (0) keeps its bounds as long? values in the INTEGER columns
            // XRangeFilter_High and XRangeFilter_Low, and either may be null. Global, Relative,
            // RelativeDate and XType appear on no other filter type, so they are unprefixed.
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

                    b.HasDiscriminator()
                        .HasValue(0);
                });

            // BoolConstantSignal, NumericConstantSignal and StringConstantSignal each have a Value
            // property. The bool and string versions are stored as BoolConstantSignal_Value and
            // StringConstantSignal_Value, while the double version keeps the plain Value column,
            // so each constant type reads its own column.
            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstantSignal_Value");

                    b.HasDiscriminator()
                        .HasValue(1);
                });

            // ColumnSignal (5) is the only signal type with Ordinal, an int column that holds no
            // value on rows of other types.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColumnSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<int>("Ordinal")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator()
                        .HasValue(5);
                });

            // DatFileSignal (6), SegmentFileSignal (7), HdEventSignal (8) and HdTimeSignal (9) add
            // no columns. Only SignalGroupItemDiscriminator separates their rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator()
                        .HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator()
                        .HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator()
                        .HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.NumericConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator()
                        .HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator()
                        .HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstantSignal_Value");

                    b.HasDiscriminator()
                        .HasValue(3);
                });

            // VirtualSignal (4) requires FunctionName and may hold an Expression and the Advanced
            // flag. Its arguments are rows of NewVirtualSignalArguments, reached through the
            // VirtualSignalArguments navigation declared at the end.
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

                    b.HasDiscriminator()
                        .HasValue(4);
                });

            // Relationships are declared after every entity type and property above, so each
            // HasOne names a type and a foreign-key property that already exist in the builder.
            // All four tile links of Axis cascade, so deleting a tile deletes every axis that
            // points at it through any of them.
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

                    // Navigation registers the reference navigation on the dependent side. The
                    // matching collections, ColorAxes, XAxes, YAxes and ZAxes, are registered on
                    // Tile at the end.
                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            // Deleting the max axis, the min axis or the signal deletes the AxisSignal row. Only
            // the signal link is required.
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

            // The datasource self-reference cascades. Deleting a datasource deletes its children,
            // their children, and so on, and each of those deletes also removes the signal group
            // items whose DatasourceId points at them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // Both join keys are required and cascade, so a DatasourcePdcConfiguration row never
            // outlives either end it links.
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

            // All four relationships declared on Filter cascade. A filter is deleted with its
            // dashboard, its tile, its signal or its parent filter, whichever goes first, and
            // child filters follow their parent to any depth.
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

            // This is the model side of the constraint that Up rebuilds: Tile to SignalGroupItems
            // with Cascade. After Down runs, the database has no action on this key while this
            // model still says Cascade, because the model describes the state after Up.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("SignalGroupItems")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Worked example: deleting tile "t1" deletes each NewSignalGroupItems row with
                    // TileId "t1". If one of those rows is a SignalGroup, its SignalGroupSignals
                    // and TileSignalGroups rows and its child groups cascade in turn.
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

            // The principal is Dashboard, whose rows are in NewFolderItems. Deleting a dashboard
            // cascades through its tiles to everything that cascades from NewTiles, which after Up
            // includes signal group items.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // A TileDatasource row is deleted with either its tile or its datasource, and both
            // keys are required.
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

            // The five tile links cascade, so a TileSignal row is deleted when any tile it names
            // is deleted. The four axis links use SetNull, so deleting an axis clears the matching
            // key and keeps the row. For example, a row with XAxisId "a1" and CategoryTileId "t1"
            // survives deletion of axis "a1" with XAxisId set to null, but is deleted with tile
            // "t1".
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

            // Both links are required and cascade, so deleting the tile or the group removes the
            // TileSignalGroup row.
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

            // WithMany() with no name gives Signal no collection of the arguments it appears in;
            // only VirtualSignal exposes VirtualSignalArguments. Deleting either the argument
            // signal or the virtual signal removes the argument row.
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

            // No OnDelete is given, so EF Core's default for optional relationships,
            // ClientSetNull, applies. EF clears StartTriggerSignalId or StopTriggerSignalId on
            // tracked filters when their signal is deleted. The database gets no delete action, so
            // with foreign keys enforced, deleting a signal still referenced by an untracked
            // EventFilter fails. WithMany() with no name gives Signal no navigation back to these
            // filters.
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

            // Signal children cascade through Signal_ParentId. SignalGroup below does the same
            // through its own ParentId, so each tree is deleted along its own column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // The remaining blocks only register collection navigations on the principal side of
            // relationships defined above. They add no columns, keys or delete rules.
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

            // Tile is the principal of the most relationships in the model: axes, filters, signal
            // group items, datasource and signal-group joins, and five TileSignal links.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Navigation("CategoryTileSignals");

                    b.Navigation("ColorAxes");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    // SignalGroupItems is the collection side of the TileId key that Up and Down
                    // rebuild.
                    b.Navigation("SignalGroupItems");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroups");

                    b.Navigation("XAxes");

                    b.Navigation("YAxes");

                    b.Navigation("ZAxes");
                });

            // Tiles and Filters are the two collections through which a dashboard delete cascades.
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

            // VirtualSignalArguments is the only navigation between a virtual signal and its
            // argument rows, because Signal declares none for its use as an argument.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
