/*
 * Extends the settings table so a settings row can store a view-mode integer and an optional
 * reference to a row of NewPdcConfigurations. Up adds the two nullable columns, indexes the
 * reference column and then constrains it with a foreign key that sets the reference to NULL when
 * the configuration is deleted. Down removes the same objects in the reverse order.
 * BuildTargetModel describes the whole entity model as it stands after Up, in three passes:
 * columns, keys and indexes per entity, then relationships with their delete rules, then inverse
 * collection navigations. Several type hierarchies share one table each, told apart by an integer
 * discriminator column, and the two new columns belong to the setting subtypes with discriminator
 * values 1 and 2.
 */
using System;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// DbContext binds this migration to BeldaLorDbContext. Migration gives it its id. EF Core
    /// applies pending migrations in ascending order of that id and records the id in its
    /// migrations history table, so the id string must stay unchanged once the migration has been
    /// applied to any database.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230405060356_AddDownloadSettings")]
    public class AddDownloadSettings : Migration
    {
        /// <summary>
        /// Existing rows are kept. Each row already in NewSettings gets NULL in both new columns,
        /// whatever its SettingDiscriminator value. The steps must run in this order, because the
        /// index and the foreign key both name PdcConfigurationId and that column has to exist
        /// first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable although the model property AnalyzerViewMode is a
            // non-nullable int. Rows of the dashboard setting subtype (discriminator 0) share this
            // table and have no view mode, so they leave it empty. One column serves both download
            // setting subtypes, which map their same-named property onto it.
            migrationBuilder.AddColumn<int>(
                name: "AnalyzerViewMode",
                table: "NewSettings",
                type: "INTEGER",
                nullable: true);

            // Holds the Id of a NewPdcConfigurations row as TEXT, matching the string keys used
            // throughout the model. Only the PDC download setting subtype (discriminator 2) maps a
            // property to this column, so rows of the other subtypes leave it NULL.
            migrationBuilder.AddColumn<string>(
                name: "PdcConfigurationId",
                table: "NewSettings",
                type: "TEXT",
                nullable: true);

            // The index name follows the IX_<table>_<column> pattern, and Down drops it by this
            // exact string, so the two places must change together. The index lets the database
            // find the settings rows that point at a given configuration. It does that lookup each
            // time a configuration row is deleted and the SET NULL rule below runs.
            migrationBuilder.CreateIndex(
                name: "IX_NewSettings_PdcConfigurationId",
                table: "NewSettings",
                column: "PdcConfigurationId");

            // Deleting a NewPdcConfigurations row sets PdcConfigurationId to NULL in every
            // settings row that pointed at it; the settings rows are not deleted. This mirrors
            // DeleteBehavior.SetNull on PdcDownloadSetting in BuildTargetModel. SQLite cannot add
            // a constraint to an existing table, so the SQLite provider performs this step by
            // rebuilding NewSettings with the new constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSettings_NewPdcConfigurations_PdcConfigurationId",
                table: "NewSettings",
                column: "PdcConfigurationId",
                principalTable: "NewPdcConfigurations",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// Reverses Up step by step. The foreign key and the index both depend on
        /// PdcConfigurationId, so they are removed before any column. Values stored in the two
        /// columns are discarded, but the settings rows themselves remain.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint name must be the same string Up used in AddForeignKey, or this step
            // will not address the constraint Up created.
            migrationBuilder.DropForeignKey(
                name: "FK_NewSettings_NewPdcConfigurations_PdcConfigurationId",
                table: "NewSettings");

            // Must match the index name created in Up, for the same reason as the constraint name
            // above.
            migrationBuilder.DropIndex(
                name: "IX_NewSettings_PdcConfigurationId",
                table: "NewSettings");

            // Removing this column discards the stored view mode of every DatDownloadSetting and
            // PdcDownloadSetting row at once, because both subtypes share it.
            migrationBuilder.DropColumn(
                name: "AnalyzerViewMode",
                table: "NewSettings");

            // This runs last because the foreign key and the index that referenced the column are
            // already gone at this point.
            migrationBuilder.DropColumn(
                name: "PdcConfigurationId",
                table: "NewSettings");
        }

        /// <summary>
        /// Describes the model this migration leaves the database matching. Entity types are named
        /// by string rather than by CLR type, so this description does not depend on the entity
        /// classes having the same shape. The same entity name appears in up to three separate
        /// Entity calls. Each later call configures the type the earlier one created and adds its
        /// relationships or navigations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows are linked to tiles through four optional tile ids (color, X, Y and Z).
            // The links themselves are declared in the relationship pass further down. Each
            // foreign key column in this model, here and in every other entity, has a matching
            // HasIndex.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Every entity key in this model is a string stored as TEXT, so ids are never
                    // generated as integers by the database.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // SQLite has no boolean type, so bool properties are stored in INTEGER columns
                    // as 0 or 1. The same holds for every bool property in this model.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired makes the column NOT NULL. Reference-typed properties without it,
                    // such as Unit and the tile ids, stay nullable.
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

                    // Id is the primary key. Because it is a string, the application must supply a
                    // value before insert.
                    b.HasKey("Id");

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    // The second argument of ToTable is the schema. The cast selects the overload
                    // that takes a schema, and null keeps the table in the default schema.
                    b.ToTable("NewAxes", (string)null);
                });

            // Each AxisSignal row ties one required signal to an axis, through MaxAxisId,
            // MinAxisId or both. Either axis link may be NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    // SignalId is required, so an AxisSignal row cannot exist without a signal.
                    // The cascade rule below deletes the row together with its signal.
                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals", (string)null);
                });

            // Link rows between a data source and a PDC configuration. Both ids are required, so
            // each row joins exactly one of each. Neither index is unique, so the same pair may
            // appear in several rows.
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

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Filter is the root of a table-per-hierarchy mapping. Every filter subtype is stored
            // in NewFilters, and FilterDiscriminator decides which CLR type a row is loaded as.
            // Subtype properties declared further down become extra columns of this same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // A filter can hang off a composite filter, a dashboard or a tile through
                    // these three optional ids. All three links cascade on delete, as set in the
                    // relationship pass.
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

                    b.ToTable("NewFilters", (string)null);

                    // The subtype values are: XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter
                    // 2, StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5, EventFilter
                    // 6, OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9. For example, a row with
                    // FilterDiscriminator 8 loads as AndFilter and has the Filters collection of
                    // CompositeFilter.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Root of the folder item hierarchy in NewFolderItems. The only subtype configured in
            // this model is Dashboard, with discriminator value 1.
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

                    b.ToTable("NewFolderItems", (string)null);

                    // Discriminator values are assigned on the subtype entities. Dashboard uses 1,
                    // and no other folder item subtype is mapped here.
                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // PdcConfiguration is the target of the foreign key that Up adds. Name and PdoPath are
            // NOT NULL, while LstPath and Comment may be NULL.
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

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Root of the settings hierarchy. The base type has only Id, discriminator and UserId.
            // AutoRefresh, AutoRefreshSeconds, DashboardId, AnalyzerViewMode and
            // PdcConfigurationId come from subtypes and all live as extra columns of NewSettings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    // UserId is an int and takes part in no relationship in this model, so the
                    // database does not check its value against any table.
                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    // Subtype values: DashboardSetting 0, DatDownloadSetting 1, PdcDownloadSetting
                    // 2. A row's value decides which of the subtype columns EF reads when loading
                    // it.
                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // One table, NewSignalGroupItems, holds signals, constants, groups and data sources as
            // subtypes of SignalGroupItem. DatasourceId therefore points back into this same
            // table, because Datasource is itself a subtype.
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

                    // The values given to subtypes below are 0 to 4, 6 to 8, 10 to 15, 17, 18 and
                    // 20 to 26. No type in this model uses 5, 9, 16 or 19.
                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    // Signal, SignalGroup and Datasource are intermediate types and get no
                    // discriminator value in this model. Only their subtypes do.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of items in groups, with Position giving the order. A SignalGroup
            // is itself a SignalGroupItem, so a group can contain other groups through these rows.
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

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Root of the tile hierarchy in NewTiles. Every tile type shares these base columns,
            // including the non-nullable int columns X, Y, W and H.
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

                    // A tile can point at a GridTile stored in the same table. Deleting a grid
                    // tile cascades to every tile whose GridTileId names it.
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

                    b.ToTable("NewTiles", (string)null);

                    // Subtype values: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3,
                    // HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8,
                    // TableTile 9, ValueTile 10.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // TileSignal rows have one required SignalId, five optional tile ids (category, ident,
            // order, reference and selected) and four optional axis ids (color, X, Y and Z). Each
            // of the ten has its own index. ColorId and ColorCode are plain text columns with no
            // relationship.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are int? here, so these columns
                    // accept NULL for rows that do not set them.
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

                    // The signal is the only required link of a tile signal. Deleting that signal
                    // deletes the tile signal, as set in the relationship pass.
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

                    b.ToTable("NewTileSignals", (string)null);
                });

            // Link rows between a tile and a signal group. Both ids are required and both links
            // cascade on delete.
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

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Like TileSignalGroup, but it links a tile to any signal group item and adds Position
            // to order those items within the tile.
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

                    b.ToTable("NewTileSignalGroupItems", (string)null);
                });

            // Arguments of a virtual signal. Position orders them, SignalId names the argument
            // signal and VirtualSignalId names the owner. Both ids are required.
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

                    b.ToTable("NewVirtualSignalArguments", (string)null);
                });

            // Work shift definitions. Duration and StartTime are long values stored as 64-bit
            // INTEGER. Dashboards refer to a work shift through WorkShiftId.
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

                    b.ToTable("NewWorkShifts", (string)null);
                });

            // HasBaseType places the subtype in its base type's table. Its properties become
            // additional columns there, and those columns must accept NULL in the database because
            // rows of other subtypes leave them empty.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // BoolEqFilter keeps the plain column name Value. The string filters below
                    // rename their own Value properties, so the bool and string values never share
                    // a column.
                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter gets no discriminator value in this model; only OrFilter (7) and
            // AndFilter (8) do. EditableFilterDiscriminator is an ordinary int column, not the
            // hierarchy's discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // DateTimeBetweenFilter keeps the plain column names High, Low, IncludeHigh and
            // IncludeLow. The number, work shift and X range filters prefix theirs with their type
            // name, so each range subtype keeps its bounds in separate columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // The SQLite provider stores DateTime values as TEXT, so these bounds are kept
                    // as text in the High and Low columns.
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

            // Start and stop trigger signals are optional references to signals, each with its own
            // index. Their relationships in the second pass give no delete behavior.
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

            // Bounds of a number range filter. For example, a row with FilterDiscriminator 2
            // stores its double bounds in NumberBetweenFilter_Low and NumberBetweenFilter_High as
            // REAL, and leaves the plain High and Low columns NULL.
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

            // Renamed to StringContainsFilter_Value so it does not share a column with
            // BoolEqFilter's Value or StringEqFilter's value.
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

            // Work shift range filter with long bounds in its own prefixed INTEGER columns, kept
            // apart from the X range filter's long bounds.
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

            // X range filter, value 0. Besides its prefixed long bounds it has Global, Relative,
            // RelativeDate and XType, which use plain column names within NewFilters.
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

            // Dashboard is the folder item subtype with value 1. It adds its columns to
            // NewFolderItems. OriginalId is plain TEXT with no relationship, so the database does
            // not check it against any row.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    // EventArray and TimestampArray are required TEXT values in the model, so a
                    // dashboard must supply both before saving.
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

            // Dashboard setting, value 0. DashboardId is required and cascades, so deleting a
            // dashboard deletes its setting rows from NewSettings.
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

            // Download setting subtype with value 1, in the nested Settings.DownloadSetting
            // namespace. Its only property is AnalyzerViewMode.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    // Neither download subtype names a column, so both map AnalyzerViewMode to the
                    // same column, AnalyzerViewMode. That is why Up adds it once.
                    // ValueGeneratedOnUpdateSometimes marks such shared-column properties, as it
                    // also does for the shared ColorLimits column of the gauge and heatmap tiles.
                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    // A NewSettings row with SettingDiscriminator 1 loads as DatDownloadSetting.
                    // It reads AnalyzerViewMode and ignores the PdcConfigurationId column.
                    b.HasDiscriminator().HasValue(1);
                });

            // PDC download setting, value 2. It has the same shared view-mode column plus the new
            // optional reference to a PDC configuration.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER");

                    // PdcDownloadSetting is the only subtype mapping this column. Rows with
                    // discriminator 0 or 1 always leave it NULL.
                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT");

                    // Corresponds to the IX_NewSettings_PdcConfigurationId index that Up creates.
                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Signal is an intermediate subtype of SignalGroupItem with no discriminator value of
            // its own. Constants, columns, file signals, store signals and virtual signals derive
            // from it and inherit these columns.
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

            // SignalGroup is the intermediate type for groups and data sources. It adds only the
            // Vector flag, and its subtypes carry the discriminator values.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // BarTile prefixes AggregationType, CategoryLimit, PercentageMode, ShowOthersCategory
            // and SortMode because other tile subtypes declare properties with the same names.
            // StackedMode exists only here and keeps its plain name.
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

            // GaugeTile prefixes its aggregation column. It shares ColorLimits with HeatmapTile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // GaugeTile and HeatmapTile both name this column ColorLimits explicitly, so
                    // the two subtypes read and write one column in NewTiles. Both declare it
                    // required.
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

            // HeatmapTile renames its UseEvents column because LineTile keeps the plain UseEvents
            // name in the same table.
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

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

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

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // PieTile keeps the plain names, so a pie tile's aggregation is stored in
            // AggregationType while a bar tile's is stored in BarTile_AggregationType. ValueColors
            // is required text.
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

            // ScatterTile adds no columns. It differs from the base tile only by discriminator
            // value 8.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.HasDiscriminator().HasValue(8);
                });

            // Table tile, value 9. It adds row limit, checkbox position, printing, font and
            // download flags as columns of NewTiles.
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

            // ValueTile prefixes its aggregation column. Its DecimalPlaces is a non-nullable int.
            // Signal's nullable DecimalPlaces lives in a different table, so the two never share a
            // column.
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

            // AndFilter derives from CompositeFilter, which derives from Filter, so it still lives
            // in NewFilters and is told apart only by the value 8.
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

            // BoolConstant renames its Value column because NumericConstant keeps the plain Value
            // column as REAL and StringConstant uses StringConstant_Value.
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

            // Datasource is an intermediate subtype of SignalGroup with no discriminator value
            // here. Table (6), DatFileSet (8), SegmentFileSet (15), HdTimeStore (20) and
            // HdEventStore (23) derive from it. Its four reference ids all point back into
            // NewSignalGroupItems.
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

            // The DAT file group types use values 10 to 13, and DatFileSignal uses 14. Only the
            // measuring location and module types add a number column.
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

            // HdEventStore, HdEventGroup, HdEvent and HdEventField use 23 to 26, and the HdTime
            // types use 20 to 22. None of them adds columns.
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

            // NumericConstant, value 1, keeps its double in the plain Value column as REAL.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(1);
                });

            // Segment file types: the set is 15, the group 17 and the signal 18. Only the signal
            // adds a column, the long ChannelNr.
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

            // VirtualSignal, value 4. FunctionName is required, and Expression and Advanced are
            // optional settings. Its arguments are VirtualSignalArgument rows.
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

            // DatFileSet sits three levels below SignalGroupItem (SignalGroup, then Datasource),
            // yet it is still stored in the one shared table.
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

            // Second pass: relationships. Every tile link of an axis cascades, so deleting a tile
            // deletes each axis that names it as color, X, Y or Z tile.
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

                    // Navigation registers the reference property on the dependent side for each
                    // relationship configured above.
                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            // Deleting either axis deletes the AxisSignal row. WithMany with no argument means
            // Signal has no collection back to its axis signals.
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

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Both links cascade. Deleting a PDC configuration deletes its data source link rows,
            // whereas settings that point at it through the new foreign key only have the
            // reference cleared.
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

            // Each of the four optional parents cascades. Deleting a composite filter deletes its
            // child filters, and any child that is itself composite passes the delete down to its
            // own children.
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

            // Self-reference within NewSignalGroupItems. Deleting a data source row deletes every
            // item whose DatasourceId names it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Both sides cascade, so removing either the group or the member item removes the
            // membership row.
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

            // Deleting a dashboard deletes its tiles. Each deleted tile deletes the axes that name
            // it, and each of those axes deletes its AxisSignal rows.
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

            // Every tile link of a tile signal cascades, while every axis link uses SetNull. A
            // tile signal survives the loss of an axis but not the loss of a tile it names.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting an axis clears ColorAxisId instead of deleting the tile signal. The
                    // X, Y and Z axis links below behave the same way.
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

                    // The only required link of a tile signal. Deleting the signal deletes every
                    // tile signal that uses it.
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

            // Both links are required and cascade, so the row goes with either its tile or its
            // group. SignalGroup has no collection back to these rows.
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

            // Required and cascading on both sides. Each side has a collection of these rows,
            // registered in the navigation pass.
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

            // Deleting either the argument signal or the owning virtual signal deletes the
            // argument row.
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

            // No OnDelete is given, so EF Core's default for an optional relationship applies. The
            // database does not delete the filter when a trigger signal is removed, and EF clears
            // the id only on tracked filters.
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

            // Deleting a work shift keeps the dashboards that used it and sets their WorkShiftId
            // to NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            // Required cascade: a dashboard setting cannot outlive its dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // The relationship behind the constraint Up adds. For example, a row with
            // SettingDiscriminator 2 keeps its AnalyzerViewMode when its configuration is deleted,
            // and only its PdcConfigurationId becomes NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // Parent cascades, so deleting a data source deletes its child data sources down the
            // tree. The child reference, reference data source and reference signal links are only
            // set to NULL.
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

            // Third pass: inverse collections on the principal side. Each name here matches a
            // WithMany argument in the relationship pass, such as ColorTileSignals for the color
            // axis link of TileSignal.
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

            // Each collection here pairs with a WithMany on a dependent, such as XAxes from
            // Axis.XTile and Filters from Filter.Tile.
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

            // Pairs with WithMany("SignalGroupSignalGroupItems") on the membership rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of Parent, and DatasourcePdcConfigurations is the inverse of
            // the data source link rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // Inverse of the VirtualSignal reference on VirtualSignalArgument.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
