/*
 * Removes the EventArray and TimestampArray columns from the NewFolderItems table, and adds them
 * back as empty nullable TEXT columns when the migration is rolled back. Up and Down are the two
 * directions EF Core runs a migration in, each handed a MigrationBuilder that collects schema
 * operations. BuildTargetModel rebuilds the whole entity model as it stands once Up has run, and
 * EF reads it as this migration's target model. That model maps several class hierarchies to
 * single tables told apart by integer discriminator columns, then wires foreign keys, delete rules
 * and navigations between them. The three methods share no state and each works only on the
 * builder it receives.
 */
using System;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

/// <summary>
/// DbContext ties this migration to BeldaLorDbContext, so the migrations tooling lists and applies
/// it only for that context. The Migration attribute supplies the ID that EF records in its history
/// table once Up has run. Migrations of one context are applied in ID order, so this one runs after
/// every migration whose ID sorts lower and before any whose ID sorts higher.
/// </summary>
[DbContext(typeof(BeldaLorDbContext))]
[Migration("20240907092523_RemoveEventArrayTimestampArrayFromDashboard")]
public class RemoveEventArrayTimestampArrayFromDashboard : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Up drops both columns outright. Nothing copies their contents anywhere first, so any
        // values held in existing NewFolderItems rows are gone once this runs. The two drops touch
        // different columns and neither depends on the other, so their order carries no meaning.
        migrationBuilder.DropColumn(
            name: "EventArray",
            table: "NewFolderItems");

        // Second of the two drops. The target model below lists neither column on FolderItem or
        // any of its subtypes, so schema and model agree only after both drops have run.
        migrationBuilder.DropColumn(
            name: "TimestampArray",
            table: "NewFolderItems");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down recreates the column with the same name, table and TEXT type. It is nullable
        // because every row already in the table has no value for it, and a NOT NULL column
        // without a default could not be added to those rows. Nothing refills it, so the values
        // dropped by Up do not come back and each existing row reads null here.
        migrationBuilder.AddColumn<string>(
            name: "EventArray",
            table: "NewFolderItems",
            type: "TEXT",
            nullable: true);

        // Same shape as EventArray. The two AddColumn calls mirror the two drops in Up in the same
        // order and are independent of each other.
        migrationBuilder.AddColumn<string>(
            name: "TimestampArray",
            table: "NewFolderItems",
            type: "TEXT",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder.HasAnnotation("ProductVersion", "6.0.22");

        // Every Axis subtype shares the NewAxes table, one row per axis. AxisDiscriminator picks
        // the CLR type on load: a row holding 2 is read as ZAxis, 3 as ColorAxis, according to the
        // subtype blocks further down. This block covers only columns, key, index and table; the
        // relationship to Tile is added in a second block for the same entity name below.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                // Keys throughout this model are strings stored as TEXT. No value generation is
                // configured for Id, so whoever creates an entity has to supply its key before
                // saving.
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // bool properties map to INTEGER columns everywhere in this model, and enum-like
                // ints such as DataType, Position and XType map to INTEGER as well.
                b.Property<bool>("AutoScale")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoScale");

                // AxisDiscriminator is declared as an ordinary int property first;
                // HasDiscriminator at the end of this block then binds it as the column that
                // chooses the subtype.
                b.Property<int>("AxisDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AxisDiscriminator");

                b.Property<int>("DataType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("DataType");

                // Only properties marked IsRequired become NOT NULL. The other string properties
                // of Axis, such as Unit, accept null.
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

                // Required foreign key to the owning Tile. It gets an index just below, and its
                // delete rule is set in the relationship section further down.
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

                // Id is the primary key here and in every other base entity of this model.
                b.HasKey("Id");

                // HasIndex adds a non-unique index, so many axes can point at the same tile.
                b.HasIndex("TileId");

                // Passing null as the schema maps the entity to NewAxes in the database's default
                // schema; every ToTable call in this model does the same.
                b.ToTable("NewAxes", (string)null);

                // Binds the hierarchy to AxisDiscriminator as an int. Axis itself gets no HasValue
                // in this model, so only its four subtypes carry discriminator numbers.
                b.HasDiscriminator<int>("AxisDiscriminator");
            });

        // Row that attaches a SignalGroupItem to an Axis. Both foreign keys are required and both
        // cascade in the relationship section, so deleting either the axis or the item removes the
        // row. The discriminator tells the two subtypes apart: 0 is MinAxisSignalGroupItem and 1
        // is MaxAxisSignalGroupItem.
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

                // Both foreign keys get their own non-unique index, so nothing in the schema stops
                // the same axis and item from being paired in more than one row.
                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.HasIndex("SignalGroupItemId");

                b.ToTable("NewAxisSignalGroupItems", (string)null);

                b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");
            });

        // Colour band attached to one Axis through the required AxisId. Deleting the axis cascades
        // to its zones. Value is a double stored as REAL, and Position is a plain int column.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("AxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("AxisId");

                b.Property<string>("Category")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("Category");

                // ColorCode and Category are required, while ColorId may be null.
                b.Property<string>("ColorCode")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorCode");

                b.Property<string>("ColorId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                b.Property<double>("Value")
                    .HasColumnType("REAL")
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.ToTable("NewColorZones", (string)null);
            });

        // Link row between a Datasource and a PdcConfiguration with its own string Id. Both
        // foreign keys are required and both cascade, so removing either side removes the link.
        // The two indexes are not unique, so the schema itself allows the same pair more than
        // once.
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

        // All Filter subtypes share NewFilters and are told apart by FilterDiscriminator. A filter
        // can hang off a CompositeFilter, a Dashboard, a SignalGroupItem or a Tile through four
        // separate foreign keys. All four are nullable, so the schema does not force exactly one
        // owner per row.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

                b.Property<string>("CompositeFilterId")
                    .HasColumnType("TEXT")
                    .HasColumnName("CompositeFilterId");

                b.Property<string>("DashboardId")
                    .HasColumnType("TEXT")
                    .HasColumnName("DashboardId");

                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Editable");

                // Values used in this model: XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter
                // 2, StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5, EventFilter 6,
                // OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9, TimeSpanBetweenFilter 10.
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

                // Each of the four owner keys is indexed below, which serves lookups of a
                // dashboard's, tile's or composite's filters.
                b.HasKey("Id");

                b.HasIndex("CompositeFilterId");

                b.HasIndex("DashboardId");

                b.HasIndex("SignalGroupItemId");

                b.HasIndex("TileId");

                b.ToTable("NewFilters", (string)null);

                b.HasDiscriminator<int>("FilterDiscriminator");
            });

        // FolderItem after Up: Id, DerivedImagePath, ImagePath, Name and the discriminator, plus
        // the Dashboard columns further down. Neither EventArray nor TimestampArray appears here,
        // matching the two drops in Up.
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

                // Same table Up alters; the Dashboard subtype shares it with discriminator value
                // 1.
                b.ToTable("NewFolderItems", (string)null);

                b.HasDiscriminator<int>("FolderItemDiscriminator");
            });

        // PdcConfiguration: Name and PdoPath are required, while LstPath and Comment may be null.
        // DatasourcePdcConfiguration rows referencing it cascade on delete. PdcDownloadSetting
        // rows use SetNull instead, so deleting a configuration removes the link rows but keeps
        // the download settings with a null reference.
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

        // Setting hierarchy in NewSettings. UserId is an int, unlike the string keys elsewhere,
        // and no relationship is configured for it in this model, so the database does not check
        // it against any other table. Discriminator values: DashboardSetting 0, DatDownloadSetting
        // 1, PdcDownloadSetting 2.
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
            });

        // Largest hierarchy: signals, groups, datasources and the vectors between them all share
        // NewSignalGroupItems. Datasource is itself a subtype of this entity, so the optional
        // DatasourceId points back into the same table. Its cascade means deleting a datasource
        // row also deletes every item whose DatasourceId names it.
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

                // Values used in this model run from 0 to 37, with a few numbers not assigned to
                // any type shown here. Signal, SignalGroup, SignalGroupSignal and Datasource get
                // no value of their own; only their subtypes are written with a number.
                b.Property<int>("SignalGroupItemDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SignalGroupItemDiscriminator");

                b.Property<bool>("Storable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Storable");

                // SyncKey is required for every item regardless of subtype, while Key, Alias and
                // DatasourceId may be null.
                b.Property<string>("SyncKey")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("SyncKey");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("NewSignalGroupItems", (string)null);

                b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
            });

        // Ordered membership of a SignalGroupItem in a SignalGroup, with Position holding the
        // order. Both keys are required and cascade, so deleting the group or the member item
        // deletes the membership row. The indexes are not unique, so an item can appear in the
        // same group more than once.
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

        // All tile kinds share NewTiles. X, Y, W and H are int layout values, and CursorLimit and
        // ViewMode are plain ints. DashboardId, DatasourceId and GridTileId are all optional
        // foreign keys, so a tile may sit directly on a dashboard, inside a GridTile, or both as
        // far as the schema goes.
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

                // Values used in this model: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3,
                // HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8, TableTile
                // 9, ValueTile 10, RadarTile 11.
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

                // The three foreign keys each get a non-unique index below.
                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.HasIndex("GridTileId");

                b.ToTable("NewTiles", (string)null);

                b.HasDiscriminator<int>("TileDiscriminator");
            });

        // Link between a Tile and a SignalGroup. Both keys are required and cascade. Only Tile
        // exposes the collection TileSignalGroups; SignalGroup has no navigation back to these
        // rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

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

        // Assignment of a SignalGroupItem to a Tile, with a Position and a subtype chosen by
        // TileSignalGroupItemDiscriminator: VirtualTileSignalGroupItem 0,
        // SelectedTileSignalGroupItem 1, CategoryTileSignalGroupItem 2, OrderTileSignalGroupItem
        // 3, ReferenceTileSignalGroupItem 4, IdentTileSignalGroupItem 5.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // AxisId has no HasColumnName, so its column takes the property name by
                // convention. It is the optional key behind Axis.TileSignalGroupItems, and this
                // entity has no navigation of its own for it.
                b.Property<string>("AxisId")
                    .HasColumnType("TEXT");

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
            });

        // WorkShift: StartTime and Duration are longs stored as INTEGER, and NumberShifts is an
        // int. Name may be null. WorkShiftFilter rows point here with SetNull, so deleting a shift
        // leaves those filters in place with no shift.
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

        // Each subtype block below registers a derived CLR type on its base's table. HasBaseType
        // names the parent, and HasValue is the number written to the parent's discriminator
        // column for rows of that type. ColorAxis rows hold 3.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                b.HasDiscriminator().HasValue(3);
            });

        // XAxis 0, YAxis 1 and ZAxis 2 complete the axis numbering. Managed and category tile
        // items reference these subtypes specifically.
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

        // MaxAxisSignalGroupItem is stored with discriminator 1 and MinAxisSignalGroupItem with 0.
        // Neither adds columns, so the two differ only by that number.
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

        // BoolValue is a column of NewFilters used only by BoolEqFilter. In a shared table, rows
        // of sibling types leave such columns empty, so the column itself has to accept null even
        // though the CLR property is a plain bool.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(1);
            });

        // CompositeFilter gets no discriminator value, so only its subtypes AndFilter 8, OrFilter
        // 7 and WorkShiftFilter 5 appear in rows. EditableFilterDiscriminator is an ordinary int
        // column, not the hierarchy's discriminator; FilterDiscriminator remains that.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<int>("EditableFilterDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("EditableFilterDiscriminator");
            });

        // ValueGeneratedOnUpdateSometimes appears on properties whose column is shared with a
        // sibling type in the same table. IncludeHigh and IncludeLow are also used by
        // NumberBetweenFilter and TimeSpanBetweenFilter. LongHigh and LongLow are also used by
        // XRangeFilter, where they are non-nullable longs, while here they are long?.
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

                b.Property<long?>("LongHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongHigh");

                b.Property<long?>("LongLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongLow");

                // A NewFilters row holding 9 is read as DateTimeBetweenFilter and interprets the
                // shared LongLow and LongHigh columns as its bounds.
                b.HasDiscriminator().HasValue(9);
            });

        // EventFilter adds a start trigger and a stop trigger, each a nullable key into
        // NewSignalGroupItems with its own index. No delete behaviour is set for them in the
        // relationship section, so EF's default for an optional relationship applies rather than a
        // cascade.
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

        // DoubleHigh and DoubleLow are nullable REAL columns used only by this subtype. The
        // Include flags are shared with the other between-filters, hence the marker on them only.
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

        // StringValue is one column shared by StringContainsFilter 3 and StringEqFilter 4. The
        // discriminator decides which comparison a row stands for, not the column.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<string>("StringValue")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("StringValue");

                b.HasDiscriminator().HasValue(3);
            });

        // Same StringValue column as StringContainsFilter; a row with discriminator 4 reads it as
        // a StringEqFilter value.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<string>("StringValue")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("StringValue");

                b.HasDiscriminator().HasValue(4);
            });

        // TimeSpanHigh and TimeSpanLow are nullable longs belonging to this subtype alone, so they
        // carry no shared-column marker. The Include flags are the shared ones.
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

                // Stored as plain INTEGER; what unit the long represents is decided outside this
                // model.
                b.Property<long?>("TimeSpanHigh")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanHigh");

                b.Property<long?>("TimeSpanLow")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanLow");

                b.HasDiscriminator().HasValue(10);
            });

        // XRangeFilter has discriminator 0, so a NewFilters row holding 0 is read as this type.
        // Global, Relative, RelativeDate and XType belong to it alone. LongHigh and LongLow are
        // the columns shared with DateTimeBetweenFilter, non-nullable on this side.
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

        // Dashboard is the FolderItem subtype stored with discriminator 1. CreatedAt is a nullable
        // long. OriginalId is a plain string with no relationship configured, so nothing in the
        // schema ties it to another row. Dashboard owns the Tiles and Filters collections wired
        // further down.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                b.Property<int>("Access")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Access");

                b.Property<long?>("CreatedAt")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CreatedAt");

                b.Property<bool>("IsSharedClone")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IsSharedClone");

                b.Property<string>("OriginalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("OriginalId");

                b.HasDiscriminator().HasValue(1);
            });

        // DashboardSetting has discriminator 0. Its required DashboardId cascades, so deleting a
        // dashboard deletes its settings rows. AutoRefreshSeconds is a plain int.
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

        // DownloadSetting gets no discriminator value; only DatDownloadSetting 1 and
        // PdcDownloadSetting 2 appear in rows. Both inherit AnalyzerViewMode from it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<int>("AnalyzerViewMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AnalyzerViewMode");
            });

        // Signal adds display and type columns to NewSignalGroupItems and gets no discriminator
        // value itself. Constants, Column, DatFileSignal, Function, the Hd fields and time
        // signals, and SegmentFileSignal derive from it. DecimalPlaces here is an int? column.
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

        // SignalGroup adds no columns. It is the type that SignalGroupSignalGroupItem,
        // TileSignalGroup and SignalGroupSignal reference, and Datasource derives from it.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
            });

        // SignalGroupSignal pairs a SignalGroup with a Signal through two required foreign keys,
        // both cascading. Its subtypes are the vectors, the signal groups and VirtualSignal, which
        // are numbered 4, 13, 32, 33, 34, 36 and 37.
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

        // BarTile is numbered 0. AggregationType, CategoryLimit, PercentageMode,
        // ShowOthersCategory and SortMode share their columns with other tile kinds, which is why
        // those five carry the shared-column marker. StackedMode and TimeGrouping belong to
        // BarTile only.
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

                b.HasDiscriminator().HasValue(0);
            });

        // BulletTile is numbered 1 and adds only ShowLastValue.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("ShowLastValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ShowLastValue");

                b.HasDiscriminator().HasValue(1);
            });

        // GaugeTile is numbered 2. AggregationType is the same column BarTile, PieTile and
        // ValueTile use.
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

        // GridTile is numbered 3. It is also the parent in the GridTileId relationship, so
        // deleting a grid tile cascades to the tiles nested in it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("TableMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TableMode");

                b.HasDiscriminator().HasValue(3);
            });

        // HeatmapTile is numbered 4. UseEvents is shared with LineTile, while ColumnNumber and
        // RowNumber are its own int columns.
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

                b.Property<int>("RowNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("RowNumber");

                b.Property<bool>("UseEvents")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("UseEvents");

                b.HasDiscriminator().HasValue(4);
            });

        // HistogramTile is numbered 5. PercentageMode is the column shared with BarTile.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("BinMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BinMode");

                b.Property<int>("BinValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BinValue");

                b.Property<bool>("PercentageMode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("PercentageMode");

                b.HasDiscriminator().HasValue(5);
            });

        // LineTile is numbered 7. UseEvents is the column shared with HeatmapTile.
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

        // PieTile is numbered 6 and uses the same four category columns as BarTile, all marked as
        // shared.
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

        // RadarTile is numbered 11. AggregationTypes is a required string shared with ValueTile.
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

        // ScatterTile is numbered 8 and adds only ShowLines.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("ShowLines")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ShowLines");

                b.HasDiscriminator().HasValue(8);
            });

        // TableTile is numbered 9. Its columns belong to it alone, so none carries the
        // shared-column marker.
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

        // ValueTile is numbered 10. It shares AggregationType with Bar, Gauge and Pie, and
        // AggregationTypes with RadarTile. Alignment and DecimalPlaces are its own int columns.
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

        // CategoryTileSignalGroupItem is numbered 2. XAxisId is the same column
        // ManagedTileSignalGroupItem uses, hence the shared marker. Here it must reference an
        // XAxis and cascades when that axis is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.HasIndex("XAxisId");

                b.HasDiscriminator().HasValue(2);
            });

        // IdentTileSignalGroupItem is numbered 5 and adds no columns.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(5);
            });

        // ManagedTileSignalGroupItem gets no discriminator value; its rows are
        // ReferenceTileSignalGroupItem 4 or SelectedTileSignalGroupItem 1. It must reference four
        // axes, colour, X, Y and Z, each required and each cascading. Deleting any one of those
        // axes deletes the item.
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

                b.Property<string>("ColorCode")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorCode");

                // ColorId is a nullable Guid stored as TEXT, while ColorCode beside it is a free
                // string.
                b.Property<Guid?>("ColorId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                // The column defaults to 10 in the database, and ValueGeneratedOnAdd lets the
                // store supply it. When an item is inserted with DashStyle null, the CLR default,
                // EF leaves the column out of the INSERT, so the row ends up with 10 rather than
                // null.
                b.Property<int?>("DashStyle")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasColumnName("DashStyle")
                    .HasDefaultValue(10);

                // DecimalPlaces is a nullable double stored as REAL in this table.
                b.Property<double?>("DecimalPlaces")
                    .HasColumnType("REAL")
                    .HasColumnName("DecimalPlaces");

                b.Property<bool>("Hidden")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Hidden");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.Property<string>("YAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("YAxisId");

                b.Property<string>("ZAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ZAxisId");

                // Each of the four axis keys gets a non-unique index below.
                b.HasIndex("ColorAxisId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");
            });

        // OrderTileSignalGroupItem is numbered 3 and adds OrderDirection as an int column.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<int>("OrderDirection")
                    .HasColumnType("INTEGER")
                    .HasColumnName("OrderDirection");

                b.HasDiscriminator().HasValue(3);
            });

        // VirtualTileSignalGroupItem is numbered 0 and adds no columns.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(0);
            });

        // AndFilter is numbered 8 and OrFilter 7. Both inherit the Filters collection from
        // CompositeFilter, through which their child filters are attached.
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

        // WorkShiftFilter is numbered 5 and derives from CompositeFilter. WorkShiftId is optional
        // and set to null when the shift is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                b.Property<string>("WorkShiftId")
                    .HasColumnType("TEXT")
                    .HasColumnName("WorkShiftId");

                b.HasIndex("WorkShiftId");

                b.HasDiscriminator().HasValue(5);
            });

        // DatDownloadSetting is numbered 1 and adds nothing beyond DownloadSetting.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                b.HasDiscriminator().HasValue(1);
            });

        // PdcDownloadSetting is numbered 2. PdcConfigurationId is optional, indexed, and set to
        // null when the configuration is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                b.Property<string>("PdcConfigurationId")
                    .HasColumnType("TEXT")
                    .HasColumnName("PdcConfigurationId");

                b.HasIndex("PdcConfigurationId");

                b.HasDiscriminator().HasValue(2);
            });

        // BoolConstant 0, DoubleConstant 1 and StringConstant 2 are Signal subtypes, each adding
        // one value column. StringConstant's StringValue is required.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(0);
            });

        // Column is the Signal subtype numbered 7 and adds no columns.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(7);
            });

        // Datasource gets no discriminator value; rows are DatFileSet 8, HdEventStore 23,
        // HdTimePeriodStore 29, HdTimeStore 20, SegmentFileSet 15 or Table 6. Its four reference
        // columns all point back into NewSignalGroupItems and are indexed below.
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

                // ParentId is the key for the Parent and Children tree; the relationship section
                // makes it cascade, so removing a datasource removes its children.
                b.Property<string>("ParentId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ParentId");

                b.Property<string>("ReferenceDatasourceId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ReferenceDatasourceId");

                b.Property<string>("ReferenceSignalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ReferenceSignalId");

                b.HasIndex("ChildReferenceDatasourceId");

                b.HasIndex("ParentId");

                b.HasIndex("ReferenceDatasourceId");

                b.HasIndex("ReferenceSignalId");
            });

        // The file-group and Hd group subtypes below add no columns except the two numbered
        // DatFile types. They differ only by the value written to SignalGroupItemDiscriminator.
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

        // DatFileMeasuringLocation is numbered 10 and adds MeasuringLocationNumber.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("MeasuringLocationNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("MeasuringLocationNumber");

                b.HasDiscriminator().HasValue(10);
            });

        // DatFileModule is numbered 11 and adds ModuleNumber.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("ModuleNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ModuleNumber");

                b.HasDiscriminator().HasValue(11);
            });

        // DatFileSignal is numbered 14 and is a Signal subtype; DatFileSignalGroup 13 and
        // DatFileVector 33 derive from SignalGroupSignal instead.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(14);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<double>("DoubleValue")
                    .HasColumnType("REAL")
                    .HasColumnName("DoubleValue");

                b.HasDiscriminator().HasValue(1);
            });

        // Function 31, HdEventField 26, HdTimePeriodField 30 and HdTimeSignal 22 are Signal
        // subtypes with no extra columns.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Function", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(31);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(30);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(22);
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

        // SegmentFileGroup is numbered 17; SegmentFileSignal, numbered 18, is the Signal subtype
        // after it.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(17);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                // ChannelId and ChannelNr have no HasColumnName, so their columns take the
                // property names by convention. ChannelId is required, and ChannelNr is a long
                // stored as INTEGER.
                b.Property<string>("ChannelId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<long>("ChannelNr")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(18);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<string>("StringValue")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("StringValue");

                b.HasDiscriminator().HasValue(2);
            });

        // VirtualGroup is numbered 3. VirtualSignal, numbered 4, derives from SignalGroupSignal
        // and adds Advanced and an optional Expression text.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(3);
            });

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

        // ReferenceTileSignalGroupItem is numbered 4 and SelectedTileSignalGroupItem 1. Both
        // inherit the four required axis references and DashStyle default from
        // ManagedTileSignalGroupItem.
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

        // The Datasource subtypes follow: DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29,
        // HdTimeStore 20, SegmentFileSet 15, Table 6. None adds columns.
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

        // From here each entity is configured a second time to add relationships. EF merges these
        // calls with the property blocks above by entity name. Axis must belong to a Tile and
        // cascades, so deleting a tile deletes its axes, and through them their ColorZones and
        // AxisSignalGroupItems.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("Axes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Tile");
            });

        // Two required cascades: removing the axis or the signal group item deletes the row. Only
        // Axis exposes the collection; SignalGroupItem has no navigation back.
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

        // Required and cascading, with Axis.ColorZones as the inverse collection.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                    .WithMany("ColorZones")
                    .HasForeignKey("AxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Axis");
            });

        // Only Datasource exposes the link collection; PdcConfiguration has no inverse navigation.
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

        // All four relationships are optional and cascade. A filter attached to a tile on a
        // dashboard is therefore deleted whether the tile or the dashboard goes first. Deleting a
        // CompositeFilter deletes its child filters, and through AndFilter or OrFilter this
        // repeats down nested composites.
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

        // Optional key to the owning Datasource, which is itself a row of the same table. Cascade
        // means deleting a datasource removes every item pointing at it through DatasourceId.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Datasource");
            });

        // SignalGroup exposes SignalGroupSignalGroupItems as the inverse; the member item has
        // none.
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

        // A tile's dashboard, datasource and grid tile are all optional and all cascade. Deleting
        // a datasource therefore deletes every tile using it. A tile nested in a GridTile
        // disappears with that grid tile.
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

        // Both sides are required and cascade; only Tile has the inverse collection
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

        // The Axis relationship has no navigation on this side and no delete behaviour set, so
        // EF's default for an optional relationship applies. The signal group item and the tile
        // are required and cascade.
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

        // Both triggers are optional with no delete behaviour set, so deleting a trigger item does
        // not cascade to the filter the way the other filter relationships do.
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

        // Required and cascading: a dashboard's settings go with the dashboard. Dashboard has no
        // inverse collection for them.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Dashboard");
            });

        // Both required and cascading. Neither SignalGroup nor Signal exposes an inverse
        // collection for these rows.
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

        // The target type is XAxis, so the key must name an axis of that subtype. Deleting that
        // axis deletes the item.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                    .WithMany()
                    .HasForeignKey("XAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("XAxis");
            });

        // Each of the four axis relationships targets one Axis subtype, is required and cascades.
        // One axis deletion is enough to remove every managed item that uses it in any of these
        // roles.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                    .WithMany()
                    .HasForeignKey("ColorAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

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

                b.Navigation("XAxis");

                b.Navigation("YAxis");

                b.Navigation("ZAxis");
            });

        // SetNull keeps the filter when its WorkShift is deleted and clears WorkShiftId instead.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("WorkShift");
            });

        // SetNull keeps the download setting when its PdcConfiguration is deleted and clears the
        // key.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("PdcConfiguration");
            });

        // Of Datasource's four self-references only Parent cascades and has an inverse, Children.
        // ChildReferenceDatasource, ReferenceDatasource and ReferenceSignal use SetNull, so
        // deleting the referenced row only clears the key on the referring datasource.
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

        // The last blocks declare the collection side of relationships configured above. Axis's
        // three collections match the WithMany names used for AxisSignalGroupItem, ColorZone and
        // TileSignalGroupItem.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Navigation("AxisSignalGroupItems");

                b.Navigation("ColorZones");

                b.Navigation("TileSignalGroupItems");
            });

        // Tile's four collections are the inverses of Axis.Tile, Filter.Tile,
        // TileSignalGroupItem.Tile and TileSignalGroup.Tile.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.Navigation("Axes");

                b.Navigation("Filters");

                b.Navigation("TileSignalGroupItems");

                b.Navigation("TileSignalGroups");
            });

        // Inverse of Filter.CompositeFilter; it is inherited by AndFilter, OrFilter and
        // WorkShiftFilter.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.Navigation("Filters");
            });

        // Inverses of Filter.Dashboard and Tile.Dashboard.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.Navigation("Filters");

                b.Navigation("Tiles");
            });

        // Inverse of SignalGroupSignalGroupItem.SignalGroup; inherited by every SignalGroup
        // subtype, including the datasources.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.Navigation("SignalGroupSignalGroupItems");
            });

        // Inverse of Tile.GridTile, holding the tiles placed inside the grid.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.Navigation("Tiles");
            });

        // Children is the inverse of Parent, and DatasourcePdcConfigurations the inverse of the
        // link rows' Datasource.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.Navigation("Children");

                b.Navigation("DatasourcePdcConfigurations");
            });
#pragma warning restore 612, 618
    }
}
